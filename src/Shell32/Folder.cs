/*
 * Declares a COM interop view of a shell folder, so it holds no managed implementation: the
 * runtime maps each member to the COM interface by its GUID and DispIds.
 */
namespace Shell32
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeIdentifier with this GUID makes the interface type-equivalent to other declarations with
    /// the same GUID, so changing it breaks the binding.
    /// </summary>
    [Guid("BBCBDE60-C3FF-11CE-8350-444553540000")]
    [DefaultMember("Title")]
    [ComImport]
    [TypeIdentifier]
    public interface Folder
    {
        [DispId(0)]
        string Title { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Looks up an item in this folder by name, passed as a BSTR.
        /// </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FolderItem ParseName([In][MarshalAs(UnmanagedType.BStr)] string bName);

        /// <summary>
        /// vItem is marshaled as a VARIANT, so a FolderItem can be passed as object, and iColumn
        /// selects which detail string comes back.
        /// </summary>
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetDetailsOf([In][MarshalAs(UnmanagedType.Struct)] object vItem, [In] int iColumn);
    }
}
