#pragma warning disable 1591

namespace Pridenia.PBS.Infrastructure.Library.Properties {
    
    
    internal partial class Infragistics {
        
        internal static string ValidatorGroup_Exception_Validate_NoAssociatedUltraValidator {
            get {
                return ResourceManager.GetString("ValidatorGroup_Exception_Validate_NoAssociatedUltraValidator", resourceCulture);
            }
        }
        
        internal static string Value_UCErrorCode_Div {
            get {
                return ResourceManager.GetString("Value_UCErrorCode_Div", resourceCulture);
            }
        }
        
        internal static string Value_UCErrorCode_Fail {
            get {
                return ResourceManager.GetString("Value_UCErrorCode_Fail", resourceCulture);
            }
        }
        
        internal static string Value_UCErrorCode_NA {
            get {
                return ResourceManager.GetString("Value_UCErrorCode_NA", resourceCulture);
            }
        }
        
        internal static string Value_UCErrorCode_Null {
            get {
                return ResourceManager.GetString("Value_UCErrorCode_Null", resourceCulture);
            }
        }
        
        internal static string Value_UCErrorCode_Num {
            get {
                return ResourceManager.GetString("Value_UCErrorCode_Num", resourceCulture);
            }
        }
        
        internal static string Value_UCErrorCode_Ok {
            get {
                return ResourceManager.GetString("Value_UCErrorCode_Ok", resourceCulture);
            }
        }
        
        internal static string Value_UCErrorCode_Reference {
            get {
                return ResourceManager.GetString("Value_UCErrorCode_Reference", resourceCulture);
            }
        }
        
        internal static string Value_UCErrorCode_Unknown {
            get {
                return ResourceManager.GetString("Value_UCErrorCode_Unknown", resourceCulture);
            }
        }
        
        internal static string Value_UCErrorCode_Value {
            get {
                return ResourceManager.GetString("Value_UCErrorCode_Value", resourceCulture);
            }
        }
        
        internal static string ValueBelowMinimum {
            get {
                return ResourceManager.GetString("ValueBelowMinimum", resourceCulture);
            }
        }
        
        internal static string ValueListItemsCollection_Exception_CannotAddItemFromDifferentCollection {
            get {
                return ResourceManager.GetString("ValueListItemsCollection_Exception_CannotAddItemFromDifferentCollection", resourceCulture);
            }
        }
        
        internal static string ValueListNull {
            get {
                return ResourceManager.GetString("ValueListNull", resourceCulture);
            }
        }
        
        internal static string ViewMenu_DockManager_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_DockManager_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Editors_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Editors_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Grid_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Grid_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_InboxControls_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_InboxControls_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Misc_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Misc_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Navigation_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Navigation_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Ribbon_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Ribbon_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Schedule_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Schedule_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_StartPage {
            get {
                return ResourceManager.GetString("ViewMenu_StartPage", resourceCulture);
            }
        }
        
        internal static string ViewMenu_StyleLibraryPropertiesPane {
            get {
                return ResourceManager.GetString("ViewMenu_StyleLibraryPropertiesPane", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Tabs_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Tabs_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Toolbars_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Toolbars_Canvas", resourceCulture);
            }
        }
        
        internal static string ViolatesNullable_Error_Message {
            get {
                return ResourceManager.GetString("ViolatesNullable_Error_Message", resourceCulture);
            }
        }
        
        internal static string WinScheduleAccessibleObject_DefaultAction_DoubleClick {
            get {
                return ResourceManager.GetString("WinScheduleAccessibleObject_DefaultAction_DoubleClick", resourceCulture);
            }
        }
        
        internal static string YearScrollButtonUIElement_Accessibility_DisplayName {
            get {
                return ResourceManager.GetString("YearScrollButtonUIElement_Accessibility_DisplayName", resourceCulture);
            }
        }
        
        internal static string YearScrollButtonUIElement_ToolTipText {
            get {
                return ResourceManager.GetString("YearScrollButtonUIElement_ToolTipText", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
