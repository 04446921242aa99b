/*
 * Declares a family of COM objects for a 3D scene. A common base exposes a validity flag, a kind
 * from PXV_3DObjType, an integer id, a BSTR name and an ExtData value, and four derived interfaces
 * cover cameras, lights, materials and animations. All five are IUnknown-based, so calls bind by
 * vtable slot. Each derived interface repeats the base members first and in the same order,
 * because COM interop does not lay out inherited slots from the managed base. Colors, directions
 * and clipping planes travel as separate doubles rather than as structs.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFXEdit {
    /// <summary>
    /// This is the shared base for every 3D object. A C# cast from it to a derived interface runs
    /// QueryInterface and throws InvalidCastException when the object does not support that
    /// interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6B3D0F82-A519-4C7E-8D26-F4E07B9C1A53"), TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface IPXV_3DObj {
        /// <summary>
        /// The property is readable and writable, so it takes a getter slot and a setter slot.
        /// Every derived interface repeats this declaration first to keep those slots aligned.
        /// </summary>
        [DispId(1610678272)]
        [ComAliasName("PDFXEdit.ULONG_PTR")]
        uint ExtData  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: ComAliasName("PDFXEdit.ULONG_PTR")] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In, ComAliasName("PDFXEdit.ULONG_PTR")] set; }
        /// <summary>
        /// This read-only flag has no setter, so it takes a single slot, and its value comes
        /// entirely from the native object.
        /// </summary>
        [DispId(1610678274)]
        bool IsValid  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The value is marshaled as the enum's underlying int, so it maps directly onto the
        /// numbers fixed in PXV_3DObjType below.
        /// </summary>
        [DispId(1610678275)]
        PDFXEdit.PXV_3DObjType Type  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// It is a signed int and settable, unlike the unsigned ExtData.
        /// </summary>
        [DispId(1610678276)]
        int ObjID  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The name crosses as a BSTR both ways. The getter's BSTR is converted to a managed string
        /// and freed by the marshaler, and the setter's string is allocated as a BSTR for the call.
        /// </summary>
        [DispId(1610678278)]
        string Name  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Members take the implicit values 0 to 3 in declaration order, and these must match the
    /// native numbering. Inserting or reordering a member would shift every later value and misread
    /// Type.
    /// </summary>
    public enum PXV_3DObjType {
        /// <summary>
        /// Value 0, which is also the default of an uninitialized PXV_3DObjType variable.
        /// </summary>
        PXV_3DObjType_Camera,
        PXV_3DObjType_Light,
        PXV_3DObjType_Material,
        /// <summary>
        /// Value 3, the last one. A number outside 0 to 3 from native code still converts to this
        /// enum without error.
        /// </summary>
        PXV_3DObjType_Animation
    }

    /// <summary>
    /// This is the camera variant. The repeated base members below must stay first and in the
    /// base's order, or every camera method after them would call the wrong slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("02594900-C241-410E-A7D5-C6D252430540"), TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface IPXV_3DCamera : PDFXEdit.IPXV_3DObj {
        /// <summary>
        /// Declared as uint although aliased to ULONG_PTR, so it holds only 32 bits; the
        /// FHidden flag hides it in the type library.
        /// </summary>
        [DispId(1610678272)]
        [ComAliasName("PDFXEdit.ULONG_PTR")]
        uint ExtData  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: ComAliasName("PDFXEdit.ULONG_PTR")] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In, ComAliasName("PDFXEdit.ULONG_PTR")] set; }
        /// <summary>
        /// It repeats the base DispId value, but on this IUnknown-based interface the call is made
        /// by slot, not by this id.
        /// </summary>
        [DispId(1610678274)]
        bool IsValid  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [DispId(1610678275)]
        PDFXEdit.PXV_3DObjType Type  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [DispId(1610678276)]
        int ObjID  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// This is the last of the repeated base members, and the camera's own slots start right
        /// after it.
        /// </summary>
        [DispId(1610678278)]
        string Name  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// It returns both planes in one call through out doubles, and unlike Projection it carries
        /// no DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetClipping([Out] out double nNear, [Out] out double nFar);
        /// <summary>
        /// Any check on the pair is done by the native code, since this declaration passes the two
        /// doubles through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetClipping([In] double nNear, [In] double nFar);
        /// <summary>
        /// Its DispId jumps from the base ids to 1610743810. The two clipping methods before it
        /// carry no id, yet they still hold slots ahead of this property.
        /// </summary>
        [DispId(1610743810)]
        double Projection { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
    }

    /// <summary>
    /// This is the light variant. It also repeats the five base members before its own, so its own
    /// members begin after Name.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("50D16259-86E9-4BFF-9966-83F2B857A74B"), TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface IPXV_3DLight : PDFXEdit.IPXV_3DObj {
        [DispId(1610678272)]
        [ComAliasName("PDFXEdit.ULONG_PTR")]
        uint ExtData  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: ComAliasName("PDFXEdit.ULONG_PTR")] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In, ComAliasName("PDFXEdit.ULONG_PTR")] set; }
        [DispId(1610678274)]
        bool IsValid  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [DispId(1610678275)]
        PDFXEdit.PXV_3DObjType Type  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [DispId(1610678276)]
        int ObjID  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(1610678278)]
        string Name  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// It is a plain int rather than an enum, so light kinds are raw numbers whose meaning is
        /// set on the native side.
        /// </summary>
        [DispId(1610743808)]
        int LightType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Having both a getter and a setter, it uses two slots between LightType and the color
        /// methods.
        /// </summary>
        [DispId(1610743810)]
        double Brightness { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The color arrives as three separate out doubles, so a caller must supply all three
        /// variables even if it needs only one channel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetColor([Out] out double nR, [Out] out double nG, [Out] out double nB);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetColor([In] double nR, [In] double nG, [In] double nB);
        /// <summary>
        /// The direction is split into X, Y and Z doubles rather than a vector struct, which keeps
        /// every argument blittable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDirection([Out] out double nX, [Out] out double nY, [Out] out double nZ);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDirection([In] double nX, [In] double nY, [In] double nZ);
        /// <summary>
        /// The three coefficients nA, nB and nC are read and written as a group, like the color and
        /// direction methods above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetAttenuation([Out] out double nA, [Out] out double nB, [Out] out double nC);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAttenuation([In] double nA, [In] double nB, [In] double nC);
    }

    /// <summary>
    /// This is the material variant: two double properties followed by four color pairs, each pair
    /// in getter-then-setter order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E933170D-F260-49A9-9007-CD7CD95ADDCB"), TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface IPXV_3DMaterial : PDFXEdit.IPXV_3DObj {
        /// <summary>
        /// This is a repeated base member, so any change to the base declaration must be copied
        /// here and into the other three derived interfaces.
        /// </summary>
        [DispId(1610678272)]
        [ComAliasName("PDFXEdit.ULONG_PTR")]
        uint ExtData  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: ComAliasName("PDFXEdit.ULONG_PTR")] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In, ComAliasName("PDFXEdit.ULONG_PTR")] set; }
        [DispId(1610678274)]
        bool IsValid  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [DispId(1610678275)]
        PDFXEdit.PXV_3DObjType Type  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [DispId(1610678276)]
        int ObjID  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(1610678278)]
        string Name  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Opacity uses DispId 1610743808, the same value as LightType and StartTime, because ids
        /// are scoped to each interface.
        /// </summary>
        [DispId(1610743808)]
        double Opacity { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Reflection shares 1610743810 with Projection and Brightness, which is harmless because
        /// each interface has its own slot table.
        /// </summary>
        [DispId(1610743810)]
        double Reflection { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The ambient, diffuse, specular and emission colors each get their own getter and setter,
        /// always with channels in R, G, B order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetAmbientColor([Out] out double nR, [Out] out double nG, [Out] out double nB);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAmbientColor([In] double nR, [In] double nG, [In] double nB);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDiffuseColor([Out] out double nR, [Out] out double nG, [Out] out double nB);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDiffuseColor([In] double nR, [In] double nG, [In] double nB);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSpecularColor([Out] out double nR, [Out] out double nG, [Out] out double nB);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSpecularColor([In] double nR, [In] double nG, [In] double nB);
        /// <summary>
        /// The emission pair closes the material interface, so any new member must be appended
        /// after it to keep earlier slots fixed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetEmissionColor([Out] out double nR, [Out] out double nG, [Out] out double nB);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetEmissionColor([In] double nR, [In] double nG, [In] double nB);
    }

    /// <summary>
    /// This is the animation variant, exposing StartTime, EndTime and CurTime as unsigned ULONG_T
    /// values.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1EE38FCE-0CAD-4B02-AF22-97F036C40929"), TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface IPXV_3DAnimation : PDFXEdit.IPXV_3DObj {
        /// <summary>
        /// This is a repeated base member, kept first as in every derived interface.
        /// </summary>
        [DispId(1610678272)]
        [ComAliasName("PDFXEdit.ULONG_PTR")]
        uint ExtData  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: ComAliasName("PDFXEdit.ULONG_PTR")] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In, ComAliasName("PDFXEdit.ULONG_PTR")] set; }
        [DispId(1610678274)]
        bool IsValid  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [DispId(1610678275)]
        PDFXEdit.PXV_3DObjType Type  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [DispId(1610678276)]
        int ObjID  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(1610678278)]
        string Name  { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// It is read-only, like EndTime, so only CurTime below can be written.
        /// </summary>
        [DispId(1610743808)]
        [ComAliasName("PDFXEdit.ULONG_T")]
        uint StartTime { [return: ComAliasName("PDFXEdit.ULONG_T")] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Its DispId 1610743809 sits between StartTime's and CurTime's ids, since the read-only
        /// properties take one id each here.
        /// </summary>
        [DispId(1610743809)]
        [ComAliasName("PDFXEdit.ULONG_T")]
        uint EndTime { [return: ComAliasName("PDFXEdit.ULONG_T")] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This is the only writable time value, and because it is unsigned a negative value cannot
        /// be assigned without an explicit conversion.
        /// </summary>
        [DispId(1610743810)]
        [ComAliasName("PDFXEdit.ULONG_T")]
        uint CurTime { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: ComAliasName("PDFXEdit.ULONG_T")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, ComAliasName("PDFXEdit.ULONG_T")] set; }
    }
}
