/*
 * Declares a dual COM interface with one call that hands a string to the component and returns a
 * string, both as BSTRs.
 */
#pragma warning disable CS1591

namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("A919B1D9-4B80-489C-B06A-A4AD099F85CE")]
    [ComImport()]
    public interface _xnMD5
    {
        
        /// <summary>
        /// sValue is passed by reference, so the component may change the caller's string as well
        /// as returning a result.
        /// </summary>
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnMD5([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string sValue);
    }
}
