/*
 * Sets up Chinese interface text for the Infragistics print preview dialog. One method takes a
 * culture and works through a fixed list of resource names from the Infragistics.Win.Printing
 * resources: accessibility texts, toolbar and menu tools, tool categories, tooltips, zoom list
 * items, status bar instructions and designer display names. For each name it calls
 * SetCustomizerString, a helper in another part of the LocalizeInfragistics partial class. Every
 * call receives the same printing-assembly customizer and the same culture, so each name is paired
 * with one customizer and one culture.
 */
using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.Printing;

namespace Pridenia.PBS.Infrastructure.Library.Localize
{
	#region LocalizeInfragistics 修改Infragistics2.Win.Printing.zh-CN.dll中的界面文字
    //说明：修改Infragistics2.Win.Printing.zh-CN.dll中的界面文字

    public partial class LocalizeInfragistics
    {
        #region 修改Infragistics2.Win.Printing.zh-CN.dll中的界面文字      
        /// <summary>
        /// Static and internal, so it keeps no instance state and can only be called from inside
        /// this assembly. The culture argument is passed through unchanged to every
        /// SetCustomizerString call, so every string in the list is handled against that one
        /// culture.
        /// </summary>
        internal static void SetCustomizerStringsWinPrintPreviewDialog(System.Globalization.CultureInfo culture)
        {
            // The customizer comes from Infragistics.Win.Printing.Resources, not from another
            // Infragistics assembly's Resources class, so the names below belong to the print
            // preview dialog's resource set. It is read once and reused for every call.
            ResourceCustomizer resourceCustomizer0 = Infragistics.Win.Printing.Resources.Customizer;
            // Accessibility texts for the preview area, status bar and thumbnail pane come in
            // Description and Name groups of three. The names are plain string literals, so each
            // must match a resource name exactly; the compiler does not check them.
            SetCustomizerString("AccessibleDescription_Preview", resourceCustomizer0, culture);
            SetCustomizerString("AccessibleDescription_StatusBar", resourceCustomizer0, culture);
            SetCustomizerString("AccessibleDescription_Thumbnail", resourceCustomizer0, culture);
            SetCustomizerString("AccessibleName_Preview", resourceCustomizer0, culture);
            SetCustomizerString("AccessibleName_StatusBar", resourceCustomizer0, culture);
            SetCustomizerString("AccessibleName_Thumbnail", resourceCustomizer0, culture);
            // One entry each for the menu bar, standard and view toolbars, named with the
            // CustomizeImg_ToolBar_ prefix.
            SetCustomizerString("CustomizeImg_ToolBar_MenuBar", resourceCustomizer0, culture);
            SetCustomizerString("CustomizeImg_ToolBar_Standard", resourceCustomizer0, culture);
            SetCustomizerString("CustomizeImg_ToolBar_View", resourceCustomizer0, culture);
            // The two texts of the page row and column selection: Cancel and SelectedPages.
            SetCustomizerString("PreviewRowColSelection_Cancel", resourceCustomizer0, culture);
            SetCustomizerString("PreviewRowColSelection_SelectedPages", resourceCustomizer0, culture);
            // Caption of the print preview dialog window.
            SetCustomizerString("PrintPreview_DialogCaption", resourceCustomizer0, culture);
            // From here, most tool entries come in pairs: the tool text, then the same name with
            // _AccessibleDescription added. For example, PrintPreview_Tool_ClosePreview is
            // followed by PrintPreview_Tool_ClosePreview_AccessibleDescription. A new tool needs
            // both names listed if both texts are to be customized.
            SetCustomizerString("PrintPreview_Tool_ClosePreview", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_ClosePreview_AccessibleDescription", resourceCustomizer0, culture);
            // The three context menu tools have no _AccessibleDescription partner, so only their
            // display text is listed.
            SetCustomizerString("PrintPreview_Tool_ContextMenuPreviewHand", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_ContextMenuPreviewZoom", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_ContextMenuThumbnail", resourceCustomizer0, culture);
            // Continuous, Current_Page and Dynamic_Zoom_Tool are each followed by their accessible
            // description, like the page and view navigation tools further down.
            SetCustomizerString("PrintPreview_Tool_Continuous", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Continuous_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Current_Page", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Current_Page_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Dynamic_Zoom_Tool", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Dynamic_Zoom_Tool_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Enlarge_Page_Thumbnails", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Enlarge_Page_Thumbnails_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Exit", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Exit_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_File", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_File_AccessibleDescription", resourceCustomizer0, culture);
            // The navigation entries for the first, last, next and previous page, and for the next
            // and previous view, are spread through the list in alphabetical order rather than
            // being grouped together.
            SetCustomizerString("PrintPreview_Tool_First_Page", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_First_Page_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Go_To", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Go_To_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Hand_Tool", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Hand_Tool_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Last_Page", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Last_Page_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Margin_Width", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Margin_Width_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Next_Page", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Next_Page_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Next_View", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Next_View_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Page_Layout", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Page_Layout_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Page_Setup", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Page_Setup_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Page_Width", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Page_Width_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Previous_Page", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Previous_Page_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Previous_View", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Previous_View_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Print", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Print_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Reduce_Page_Thumbnails", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Reduce_Page_Thumbnails_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Show_Page_Numbers", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Show_Page_Numbers_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Snapshot_Tool", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Snapshot_Tool_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Thumbnails", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Thumbnails_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Tools", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Tools_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_View", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_View_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Whole_Page", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Whole_Page_AccessibleDescription", resourceCustomizer0, culture);
            // The Zoom tools come in three forms: Zoom, Zoom_In and Zoom_Out, plus Zoom_In_Tool
            // and Zoom_Out_Tool. Each form is listed with its own accessible description.
            SetCustomizerString("PrintPreview_Tool_Zoom", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Zoom_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Zoom_In", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Zoom_In_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Zoom_In_Tool", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Zoom_In_Tool_AccessibleDescription", resourceCustomizer0, culture);
            // Zoom_Increments is the only one of the zoom entries with no _AccessibleDescription
            // partner.
            SetCustomizerString("PrintPreview_Tool_Zoom_Increments", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Zoom_Out", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Zoom_Out_AccessibleDescription", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Zoom_Out_Tool", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_Tool_Zoom_Out_Tool_AccessibleDescription", resourceCustomizer0, culture);
            // Category names used to group the tools: Context_Menus, File, Menus, Tools, View and
            // Zoom_Mode.
            SetCustomizerString("PrintPreview_ToolCategory_Context_Menus", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_ToolCategory_File", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_ToolCategory_Menus", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_ToolCategory_Tools", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_ToolCategory_View", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_ToolCategory_Zoom_Mode", resourceCustomizer0, culture);
            // Tooltips for only the ClosePreview and Zoom tools are listed. The other tools rely
            // on their tool text and accessible description entries.
            SetCustomizerString("PrintPreview_ToolTip_ClosePreview", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_ToolTip_Zoom", resourceCustomizer0, culture);
            // The three named entries of the zoom list: MarginWidth, PageWidth and WholePage. They
            // match the Margin_Width, Page_Width and Whole_Page tools listed above.
            SetCustomizerString("PrintPreview_ZoomListItem_MarginWidth", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_ZoomListItem_PageWidth", resourceCustomizer0, culture);
            SetCustomizerString("PrintPreview_ZoomListItem_WholePage", resourceCustomizer0, culture);
            // Status bar instruction texts, one for each of the five interactive modes: dynamic
            // zoom, hand, snapshot, zoom in and zoom out.
            SetCustomizerString("StatusBar_DynamicZoom_Instructions", resourceCustomizer0, culture);
            SetCustomizerString("StatusBar_Hand_Instructions", resourceCustomizer0, culture);
            // The status bar page indicator text. Its name is listed in the same way as the fixed
            // texts, so any placeholders inside it are handled by the library and by
            // SetCustomizerString, not by this method.
            SetCustomizerString("StatusBar_Page_X_OF_X", resourceCustomizer0, culture);
            SetCustomizerString("StatusBar_SnapShot_Instructions", resourceCustomizer0, culture);
            SetCustomizerString("StatusBar_ZoomIn_Instructions", resourceCustomizer0, culture);
            SetCustomizerString("StatusBar_ZoomOut_Instructions", resourceCustomizer0, culture);
            // The last two names come from the dialog's designer action list: the display names of
            // its Document and Style properties. They belong to the same printing resources as the
            // runtime texts, so they are customized through the same customizer.
            SetCustomizerString("UltraPrintPreviewDialogActionList_P_Document_DisplayName", resourceCustomizer0, culture);
            SetCustomizerString("UltraPrintPreviewDialogActionList_P_Style_DisplayName", resourceCustomizer0, culture);
        }
        
        #endregion 修改Infragistics2.Win.Printing.zh-CN.dll中的界面文字
    }
    #endregion LocalizeInfragistics 修改Infragistics2.Win.Printing.zh-CN.dll中的界面文字
}
