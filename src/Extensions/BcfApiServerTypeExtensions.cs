/*
 * Translates the BCF API server type between the client model enum and the proxy enum, whose
 * members carry only numeric names. BimCollab corresponds to _0 and Fenvotix to _1 in both
 * directions, so the two switches must stay mirror images.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;

namespace Fenvotix.Cde.Client.Extensions
{
    internal static class BcfApiServerTypeExtensions
    {
        /// <summary>
        /// Only BimCollab and Fenvotix have a wire value; any other value, such as an unnamed cast
        /// integer, throws MappingException.
        /// </summary>
        internal static Proxies.BcfApiServerTypeDto ToDto(this Models.BcfApiServerType model)
        {
            switch (model)
            {
                case Models.BcfApiServerType.BimCollab:
                    return Proxies.BcfApiServerTypeDto._0;
                case Models.BcfApiServerType.Fenvotix:
                    return Proxies.BcfApiServerTypeDto._1;
                default:
                    throw new MappingException(model.GetType());
            }
        }
        
        /// <summary>
        /// Reverse of ToDto. An undefined numeric value from the proxy side reaches the default
        /// branch, and the MappingException receives only the enum type, not the offending value.
        /// </summary>
        internal static Models.BcfApiServerType ToModel(this Proxies.BcfApiServerTypeDto dto)
        {
            switch (dto)
            {
                case Proxies.BcfApiServerTypeDto._0:
                    return Models.BcfApiServerType.BimCollab;
                case Proxies.BcfApiServerTypeDto._1:
                    return Models.BcfApiServerType.Fenvotix;
                default:
                    throw new MappingException(dto.GetType());
            }
        }
    }
}
