// Stand-in for the jQuery control framework (Org.Evribex.DNJ): only the members that
// 001_OrgEvribexDNJExt/src calls, written from those callers.
using System;
using System.Collections.Generic;

namespace Org.Evribex.DNJ.Collections
{
    /// <summary>
    /// A list of T that page markup fills as an inner property.
    /// </summary>
    [Serializable]
    public class DNJGenericCollection<T> : List<T>
    {
    }
}
