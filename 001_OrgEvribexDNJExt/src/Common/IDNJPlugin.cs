/*
 * Contract for plugin controls that report a version string and whether they are embedded.
 */
using System;

namespace Org.Evribex.DNJ.Ext.Common
{
    interface IDNJPlugin
    {
        string Version();
        bool Embedded();
    }
}
