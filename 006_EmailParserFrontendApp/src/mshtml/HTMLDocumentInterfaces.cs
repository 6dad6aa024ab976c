namespace mshtml
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The Document Object
	/// </summary>
	[ComImport, Guid("3050F55F-98B5-11CF-BB82-00AA00BDCE0B")]
	[TypeIdentifier]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface DispHTMLDocument
	{
		/// <summary>
		/// Body element of the document.
		/// </summary>
		[DispId(1004)]
		IHTMLElement body { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1004)][return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// Executes a command over the current document, current selection, or the given range.
		/// </summary>
		/// <param name="cmdID">Command identifier of the command to execute. This parameter can be any command identifier taken from the COMMAND TABLE.</param>
		/// <param name="showUI">Display the user interface (UI) that is defined for the command.</param>
		/// <param name="value">Value to assign (this depends on the command).</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1065)]
		bool execCommand([In, MarshalAs(UnmanagedType.BStr)] string cmdID, [In, Optional, DefaultParameterValue(false)] bool showUI, [In, Optional, MarshalAs(UnmanagedType.Struct)] object value);

		/// <summary>
		/// Retrieves the parent window of the object.
		/// </summary>
		[DispId(1034)]
		IHTMLWindow2 parentWindow { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1034)][return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// Represents an element from an HTML document.
	/// </summary>
	[ComImport, Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B"), TypeIdentifier]
	public interface IHTMLElement
	{
		/// <summary>
		/// Retrieves the height of the object, relative to the layout or coordinate parent, as specified by the offsetParent property.
		/// </summary>
		[DispId(-2147417101)]
		int offsetHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-2147417101)] get; }

		/// <summary>
		/// Sets or retrieves the HTML between the start and end tags of the object.
		/// </summary>
		[DispId(-2147417086)]
		string innerHTML { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-2147417086)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-2147417086)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// Inserts the given HTML text into the element at the given location.
		/// </summary>
		/// <param name="where">Where to insert the HTML text.</param>
		/// <param name="html">The HTML text to insert.</param>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-2147417082)]
		void insertAdjacentHTML([In, MarshalAs(UnmanagedType.BStr)] string @where, [In, MarshalAs(UnmanagedType.BStr)] string html);
	}

	/// <summary>
	/// TypeIdentifier makes this declaration equivalent to any interop type with the same GUID, so
	/// the GUID must stay exact.
	/// </summary>
	[ComImport, DefaultMember("item"), Guid("332C4426-26CB-11D0-B483-00C04FD90119"), TypeIdentifier]
	public interface IHTMLFramesCollection2
	{
		/// <summary>
		/// DispId 0 is the default dispatch member; the index is passed by reference as a VARIANT,
		/// so any boxed value can be given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object item([In, MarshalAs(UnmanagedType.Struct)] ref object pvarIndex);
	}

	/// <summary>
	/// Matched to the window object by GUID; casting the document's parentWindow relies on it.
	/// </summary>
	[ComImport, DefaultMember("item"), Guid("332C4427-26CB-11D0-B483-00C04FD90119"), TypeIdentifier]
	public interface IHTMLWindow2 : IHTMLFramesCollection2
	{
		/// <summary>
		/// COM interop does not carry base interface members into a derived interface's layout, so
		/// item is declared again here with new.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
		[return: MarshalAs(UnmanagedType.Struct)]
		new object item([In, MarshalAs(UnmanagedType.Struct)] ref object pvarIndex);

		/// <summary>
		/// Runs code in the window's script context; language is JScript when omitted, and the
		/// result comes back as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1165)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object execScript([In, MarshalAs(UnmanagedType.BStr)] string code, [In, MarshalAs(UnmanagedType.BStr)] string language = "JScript");

		/// <summary>
		/// Scrolls by the given offsets from the current position rather than to an absolute point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1167)]
		void scrollBy([In] int x, [In] int y);
	}
}
