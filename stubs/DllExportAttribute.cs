// Stand-in for the attribute of the UnmanagedExports package, which is not served here. It only
// lets the library build: it marks the methods and makes no native exports.
using System;

namespace RGiesecke.DllExport
{
    [AttributeUsage(AttributeTargets.Method)]
    public class DllExportAttribute : Attribute
    {
    }
}
