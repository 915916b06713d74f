namespace PowerPoint
{
    using System;
    using System.Runtime.InteropServices;

	#pragma warning disable 108 // new keyword hiding
	#pragma warning disable 114 // new keyword hiding

	/// <summary>
	/// Functionality of PowerPoint group box control.
	/// </summary>
	[ComImport]
    [Guid("914934B2-5A91-11CF-8700-00AA0060263B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface PPGroupBox : PowerPoint.PPControl
    {
        // DISPID: 1001 PROPERTY: Name:Application Type:Interface (Application)
        [DispId(1001)]
        new Application Application { [DispId(1001)][return:MarshalAs(UnmanagedType.Interface)]get; }
        
        // DISPID: 1002 PROPERTY: Name:Parent Type:Variant (VT_DISPATCH)
        [DispId(1002)]
        new object Parent { [DispId(1002)][return:MarshalAs(UnmanagedType.IDispatch)]get; }
        
        // DISPID: 1003 PROPERTY: Name:Enable Type:Int (Office::MsoTriState)
        [DispId(1003)]
        new Office.MsoTriState Enable { [DispId(1003)]get; [DispId(1003)][param: In]set; }
        
        // DISPID: 1004 PROPERTY: Name:Visible Type:Int (Office::MsoTriState)
        [DispId(1004)]
        new Office.MsoTriState Visible { [DispId(1004)]get; [DispId(1004)][param: In]set; }
        
        // DISPID: 1005 PROPERTY: Name:Focus Type:Int (Office::MsoTriState)
        [DispId(1005)]
        new Office.MsoTriState Focus { [DispId(1005)]get; [DispId(1005)][param: In]set; }
        
        // DISPID: 1006 PROPERTY: Name:Label Type:Variant (VT_BSTR)
        [DispId(1006)]
        new string Label { [DispId(1006)][return:MarshalAs(UnmanagedType.BStr)]get; [DispId(1006)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
        
        // DISPID: 1007 PROPERTY: Name:HelpId Type:Long (VT_I4)
        [DispId(1007)]
        new int HelpId { [DispId(1007)]get; [DispId(1007)][param: In]set; }
        
        // DISPID: 1008 PROPERTY: Name:Left Type:Float (VT_R4)
        [DispId(1008)]
        new float Left { [DispId(1008)]get; [DispId(1008)][param: In]set; }
        
        // DISPID: 1009 PROPERTY: Name:Top Type:Float (VT_R4)
        [DispId(1009)]
        new float Top { [DispId(1009)]get; [DispId(1009)][param: In]set; }
        
        // DISPID: 1010 PROPERTY: Name:Width Type:Float (VT_R4)
        [DispId(1010)]
        new float Width { [DispId(1010)]get; [DispId(1010)][param: In]set; }
        
        // DISPID: 1011 PROPERTY: Name:Height Type:Float (VT_R4)
        [DispId(1011)]
        new float Height { [DispId(1011)]get; [DispId(1011)][param: In]set; }
        
        // DISPID: 1012 PROPERTY: Name:HWND Type:Long (VT_I4) ACCESSOR: GET LIBFLAGS:FRESTRICTED
        [DispId(1012)]
        new int HWND { [DispId(1012)][TypeLibFunc((short)(1))]get; }
        
        // DISPID: 1013 PROPERTY: Name:OnSetFocus Type:Variant (VT_BSTR)
        [DispId(1013)]
        new string OnSetFocus { [DispId(1013)][return:MarshalAs(UnmanagedType.BStr)]get; [DispId(1013)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
        
        // DISPID: 1014 PROPERTY: Name:OnKillFocus Type:Variant (VT_BSTR)
        [DispId(1014)]
        new string OnKillFocus { [DispId(1014)][return:MarshalAs(UnmanagedType.BStr)]get; [DispId(1014)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
        
        // DISPID: 1015 PROPERTY: Name:Tags Type:Interface (Tags)
        [DispId(1015)]
        new Tags Tags { [DispId(1015)][return:MarshalAs(UnmanagedType.Interface)]get; }
        
        // DISPID: 1016 PROPERTY: Name:Name Type:Variant (VT_BSTR)
        [DispId(1016)]
        new string Name { [DispId(1016)][return:MarshalAs(UnmanagedType.BStr)]get; [DispId(1016)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
    }

    #pragma warning restore 108 // new keyword hiding
    #pragma warning restore 114 // new keyword hiding

    #pragma warning disable 108 // new keyword hiding
    #pragma warning disable 114 // new keyword hiding

	/// <summary>
	/// Functionality of PowerPoint text control.
	/// </summary>
	[ComImport]
    [Guid("914934AD-5A91-11CF-8700-00AA0060263B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface PPEditText : PowerPoint.PPControl
    {
        // DISPID: 1001 PROPERTY: Name:Application Type:Interface (Application)
        [DispId(1001)]
        new Application Application { [DispId(1001)][return:MarshalAs(UnmanagedType.Interface)]get; }
        
        // DISPID: 1002 PROPERTY: Name:Parent Type:Variant (VT_DISPATCH)
        [DispId(1002)]
        new object Parent { [DispId(1002)][return:MarshalAs(UnmanagedType.IDispatch)]get; }
        
        // DISPID: 1003 PROPERTY: Name:Enable Type:Int (Office::MsoTriState)
        [DispId(1003)]
        new Office.MsoTriState Enable { [DispId(1003)]get; [DispId(1003)][param: In]set; }
        
        // DISPID: 1004 PROPERTY: Name:Visible Type:Int (Office::MsoTriState)
        [DispId(1004)]
        new Office.MsoTriState Visible { [DispId(1004)]get; [DispId(1004)][param: In]set; }
        
        // DISPID: 1005 PROPERTY: Name:Focus Type:Int (Office::MsoTriState)
        [DispId(1005)]
        new Office.MsoTriState Focus { [DispId(1005)]get; [DispId(1005)][param: In]set; }
        
        // DISPID: 1006 PROPERTY: Name:Label Type:Variant (VT_BSTR)
        [DispId(1006)]
        new string Label { [DispId(1006)][return:MarshalAs(UnmanagedType.BStr)]get; [DispId(1006)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
        
        // DISPID: 1007 PROPERTY: Name:HelpId Type:Long (VT_I4)
        [DispId(1007)]
        new int HelpId { [DispId(1007)]get; [DispId(1007)][param: In]set; }
        
        // DISPID: 1008 PROPERTY: Name:Left Type:Float (VT_R4)
        [DispId(1008)]
        new float Left { [DispId(1008)]get; [DispId(1008)][param: In]set; }
        
        // DISPID: 1009 PROPERTY: Name:Top Type:Float (VT_R4)
        [DispId(1009)]
        new float Top { [DispId(1009)]get; [DispId(1009)][param: In]set; }
        
        // DISPID: 1010 PROPERTY: Name:Width Type:Float (VT_R4)
        [DispId(1010)]
        new float Width { [DispId(1010)]get; [DispId(1010)][param: In]set; }
        
        // DISPID: 1011 PROPERTY: Name:Height Type:Float (VT_R4)
        [DispId(1011)]
        new float Height { [DispId(1011)]get; [DispId(1011)][param: In]set; }
        
        // DISPID: 1012 PROPERTY: Name:HWND Type:Long (VT_I4) ACCESSOR: GET LIBFLAGS:FRESTRICTED
        [DispId(1012)]
        new int HWND { [DispId(1012)][TypeLibFunc((short)(1))]get; }
        
        // DISPID: 1013 PROPERTY: Name:OnSetFocus Type:Variant (VT_BSTR)
        [DispId(1013)]
        new string OnSetFocus { [DispId(1013)][return:MarshalAs(UnmanagedType.BStr)]get; [DispId(1013)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
        
        // DISPID: 1014 PROPERTY: Name:OnKillFocus Type:Variant (VT_BSTR)
        [DispId(1014)]
        new string OnKillFocus { [DispId(1014)][return:MarshalAs(UnmanagedType.BStr)]get; [DispId(1014)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
        
        // DISPID: 1015 PROPERTY: Name:Tags Type:Interface (Tags)
        [DispId(1015)]
        new Tags Tags { [DispId(1015)][return:MarshalAs(UnmanagedType.Interface)]get; }
        
        // DISPID: 1016 PROPERTY: Name:Name Type:Variant (VT_BSTR)
        [DispId(1016)]
        new string Name { [DispId(1016)][return:MarshalAs(UnmanagedType.BStr)]get; [DispId(1016)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
    
        // DISPID: 2001 PROPERTY: Name:MultiLine Type:Int (Office::MsoTriState)
        [DispId(2001)]
        Office.MsoTriState MultiLine { [DispId(2001)]get; [DispId(2001)][param: In]set; }
        
        // DISPID: 2002 PROPERTY: Name:VerticalScrollBar Type:Int (Office::MsoTriState)
        [DispId(2002)]
        Office.MsoTriState VerticalScrollBar { [DispId(2002)]get; [DispId(2002)][param: In]set; }
        
        // DISPID: 2003 PROPERTY: Name:WordWrap Type:Int (Office::MsoTriState)
        [DispId(2003)]
        Office.MsoTriState WordWrap { [DispId(2003)]get; [DispId(2003)][param: In]set; }
        
        // DISPID: 2004 PROPERTY: Name:ReadOnly Type:Int (Office::MsoTriState)
        [DispId(2004)]
        Office.MsoTriState ReadOnly { [DispId(2004)]get; [DispId(2004)][param: In]set; }
        
        // DISPID: 2005 PROPERTY: Name:Text Type:Variant (VT_BSTR)
        [DispId(2005)]
        string Text { [DispId(2005)][return:MarshalAs(UnmanagedType.BStr)]get; [DispId(2005)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
        
        // DISPID: 2006 PROPERTY: Name:MaxLength Type:Long (VT_I4)
        [DispId(2006)]
        int MaxLength { [DispId(2006)]get; [DispId(2006)][param: In]set; }
        
        // DISPID: 2007 PROPERTY: Name:OnAChange Type:Variant (VT_BSTR)
        [DispId(2007)]
        string OnAChange { [DispId(2007)][return:MarshalAs(UnmanagedType.BStr)]get; [DispId(2007)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }

    }

    #pragma warning restore 108 // new keyword hiding
    #pragma warning restore 114 // new keyword hiding

    #pragma warning disable 108 // new keyword hiding
    #pragma warning disable 114 // new keyword hiding

	/// <summary>
	/// Functionality of PowerPoint frame control.
	/// </summary>
	[ComImport]
    [Guid("914934B3-5A91-11CF-8700-00AA0060263B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface PPFrame : PowerPoint.PPControl
    {
        // DISPID: 1001 PROPERTY: Name:Application Type:Interface (Application)
        [DispId(1001)]
        new Application Application { [DispId(1001)][return:MarshalAs(UnmanagedType.Interface)]get; }
        
        // DISPID: 1002 PROPERTY: Name:Parent Type:Variant (VT_DISPATCH)
        [DispId(1002)]
        new object Parent { [DispId(1002)][return:MarshalAs(UnmanagedType.IDispatch)]get; }
        
        // DISPID: 1003 PROPERTY: Name:Enable Type:Int (Office::MsoTriState)
        [DispId(1003)]
        new Office.MsoTriState Enable { [DispId(1003)]get; [DispId(1003)][param: In]set; }
        
        // DISPID: 1004 PROPERTY: Name:Visible Type:Int (Office::MsoTriState)
        [DispId(1004)]
        new Office.MsoTriState Visible { [DispId(1004)]get; [DispId(1004)][param: In]set; }
        
        // DISPID: 1005 PROPERTY: Name:Focus Type:Int (Office::MsoTriState)
        [DispId(1005)]
        new Office.MsoTriState Focus { [DispId(1005)]get; [DispId(1005)][param: In]set; }
        
        // DISPID: 1006 PROPERTY: Name:Label Type:Variant (VT_BSTR)
        [DispId(1006)]
        new string Label { [DispId(1006)][return:MarshalAs(UnmanagedType.BStr)]get; [DispId(1006)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
        
        // DISPID: 1007 PROPERTY: Name:HelpId Type:Long (VT_I4)
        [DispId(1007)]
        new int HelpId { [DispId(1007)]get; [DispId(1007)][param: In]set; }
        
        // DISPID: 1008 PROPERTY: Name:Left Type:Float (VT_R4)
        [DispId(1008)]
        new float Left { [DispId(1008)]get; [DispId(1008)][param: In]set; }
        
        // DISPID: 1009 PROPERTY: Name:Top Type:Float (VT_R4)
        [DispId(1009)]
        new float Top { [DispId(1009)]get; [DispId(1009)][param: In]set; }
        
        // DISPID: 1010 PROPERTY: Name:Width Type:Float (VT_R4)
        [DispId(1010)]
        new float Width { [DispId(1010)]get; [DispId(1010)][param: In]set; }
        
        // DISPID: 1011 PROPERTY: Name:Height Type:Float (VT_R4)
        [DispId(1011)]
        new float Height { [DispId(1011)]get; [DispId(1011)][param: In]set; }
        
        // DISPID: 1012 PROPERTY: Name:HWND Type:Long (VT_I4) ACCESSOR: GET LIBFLAGS:FRESTRICTED
        [DispId(1012)]
        new int HWND { [DispId(1012)][TypeLibFunc((short)(1))]get; }
        
        // DISPID: 1013 PROPERTY: Name:OnSetFocus Type:Variant (VT_BSTR)
        [DispId(1013)]
        new string OnSetFocus { [DispId(1013)][return:MarshalAs(UnmanagedType.BStr)]get; [DispId(1013)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
        
        // DISPID: 1014 PROPERTY: Name:OnKillFocus Type:Variant (VT_BSTR)
        [DispId(1014)]
        new string OnKillFocus { [DispId(1014)][return:MarshalAs(UnmanagedType.BStr)]get; [DispId(1014)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
        
        // DISPID: 1015 PROPERTY: Name:Tags Type:Interface (Tags)
        [DispId(1015)]
        new Tags Tags { [DispId(1015)][return:MarshalAs(UnmanagedType.Interface)]get; }
        
        // DISPID: 1016 PROPERTY: Name:Name Type:Variant (VT_BSTR)
        [DispId(1016)]
        new string Name { [DispId(1016)][return:MarshalAs(UnmanagedType.BStr)]get; [DispId(1016)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
    }

    #pragma warning restore 108 // new keyword hiding
    #pragma warning restore 114 // new keyword hiding
}
