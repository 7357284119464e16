// Stand-in for the shared enumerations of Infragistics.Win (appearance, borders, editors, ink).
using System;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, NotSet, Solid, Inset, Raised, Dotted, Dashed, Etched, InsetSoft, RaisedSoft, Rounded1, Rounded1Etched, Rounded3, Rounded4, TwoColor, WindowsVista }
    public enum Alpha { Default, UseAlphaLevel, Transparent, Opaque }
    public enum ScaleImage { Default, Never, Always, OnlyWhenNeeded }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, VerticalBump, HorizontalBump, GlassTop20, GlassTop37, GlassTop50 }
    public enum GradientAlignment { Default, Element, Client, Container, Form }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed, WindowsVista }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum ShowInkButton { Default, Always, Never, WhenInkAvailable }
    public enum ValueListSortStyle { None, Ascending, Descending, AscendingByValue, DescendingByValue }
    public enum UIElementButtonStyle { Default, Button, Button3D, Borderless, Flat, OfficeXPToolbarButton, Office2003ToolbarButton, Office2007RibbonButton, WindowsVistaButton }
    public enum ButtonDisplayStyle { Always, Never, OnMouseEnter, OnMouseHover, OnMouseEnterOrHover }
    public enum ValueListDisplayStyle { Default, DisplayText, DataValue, Picture, DisplayTextAndPicture, DataValueAndPicture }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000, OfficeXP, Office2003, Office2007, VisualStudio2005, WindowsVista, ScenicRibbon }

    [Flags]
    public enum DrawPhase
    {
        None = 0, BeforeDrawElement = 1, BeforeDrawBackColor = 2, AfterDrawBackColor = 4, BeforeDrawImageBackground = 8,
        BeforeDrawBorders = 16, AfterDrawBorders = 32, BeforeDrawForeground = 64, BeforeDrawImage = 128, AfterDrawImage = 256,
        BeforeDrawChildElements = 512, AfterDrawElement = 1024, BeforeDrawFocus = 2048, AfterDrawFocus = 4096, BeforeDrawTheme = 8192,
        BeforeDrawForegroundUIElement = BeforeDrawForeground
    }
}
