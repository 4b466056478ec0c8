/*
 * Maps the result of processing one application between the proxy enum, whose members carry
 * numeric names, and the client model. The order is Success as _0, Failure as _1 and None as _2,
 * so None is not the zero value on the proxy side. Both switches must stay mirror images for a
 * round trip to return the starting value.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class ProcessedApplicationResultExtensions
    {
        internal static Models.ProcessedApplicationResultType ToModel(this Proxies.ProcessedApplicationResultTypeDto dto)
        {
            switch (dto)
            {
                case Proxies.ProcessedApplicationResultTypeDto._0:
                    return Models.ProcessedApplicationResultType.Success;
                case Proxies.ProcessedApplicationResultTypeDto._1:
                    return Models.ProcessedApplicationResultType.Failure;
                case Proxies.ProcessedApplicationResultTypeDto._2:
                    return Models.ProcessedApplicationResultType.None;
                default:
                    throw new MappingException(dto.GetType());
            }
        }
        
        /// <summary>
        /// For example, Failure becomes _1 here and maps back to Failure through ToModel. Any other
        /// value throws MappingException.
        /// </summary>
        internal static Proxies.ProcessedApplicationResultTypeDto ToDto(this Models.ProcessedApplicationResultType model)
        {
            switch (model)
            {
                case Models.ProcessedApplicationResultType.Success:
                    return Proxies.ProcessedApplicationResultTypeDto._0;
                case Models.ProcessedApplicationResultType.Failure:
                    return Proxies.ProcessedApplicationResultTypeDto._1;
                case Models.ProcessedApplicationResultType.None:
                    return Proxies.ProcessedApplicationResultTypeDto._2;
                default:
                    throw new MappingException(model.GetType());
            }
        }
    }
}
