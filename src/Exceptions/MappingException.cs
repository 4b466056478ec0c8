/*
 * An exception for a failed mapping; its message names the source type.
 */
using System;

namespace Fenvotix.Cde.Client.Exceptions
{
    internal sealed class MappingException : Exception
    {
        public MappingException(Type type) : base(string.Format("Mapping operation from {0} failed.", type))
        {
        }
    }
}
