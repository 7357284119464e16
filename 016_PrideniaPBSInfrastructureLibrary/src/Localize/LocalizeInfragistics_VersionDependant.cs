/*
 * Hands a fixed list of Infragistics Win Misc resource keys, one at a time, to
 * SetCustomizerString, together with the caller's culture and the ResourceCustomizer from
 * Infragistics.Win.Misc.Resources. The single method fetches that customizer once and then makes
 * one call per key, with no branching. Every key is therefore passed on each run, in the same
 * order, unless a call throws; an exception stops the keys that follow it. The method keeps no
 * state of its own, and what each call does with a key and the culture is left to
 * SetCustomizerString. Because the method is internal and static, code in this assembly can run it
 * without creating a LocalizeInfragistics object.
 */
using System.Resources;
using Infragistics.Shared;

namespace Pridenia.PBS.Infrastructure.Library.Localize
{
    /// <summary>
    /// Class LocalizeInfragistics
    /// </summary>
    public partial class LocalizeInfragistics
    {
        #region Methods
        //-------------------------------------------------------------------------
        //          Methods
        //-------------------------------------------------------------------------

        #region SetCustomizerStringsWinMisc

        /// <summary>
        /// Sets the customizer strings win misc.
        /// </summary>
        /// <param name="culture">The culture.</param>
        internal static void SetCustomizerStringsWinMisc(System.Globalization.CultureInfo culture)
        {
            // The customizer is read once into a local, so every call below works against the same
            // object. It comes from Infragistics.Win.Misc.Resources, so only keys for that
            // namespace's controls belong in this method. SetCustomizerString is called
            // unqualified from a static method, so it must be a static member this class can
            // reach. The culture is passed through unchanged, and this method does not check it
            // for null.
            ResourceCustomizer Customizer = Infragistics.Win.Misc.Resources.Customizer;

            // The first keys are accessibility text for a preview page element. Together with
            // DefaultAction_PreviewPage further down, they cover that element's accessible
            // description, name and default action.
            SetCustomizerString("AccessibleDesc_PreviewPage", Customizer, culture);

            SetCustomizerString("AccessibleName_PreviewPage", Customizer, culture);

            // Description and display name of the action button's accessible object come as a
            // pair. Both are passed so that neither one is left out of this method's pass.
            SetCustomizerString("ActionButtonUIElementAccessibleObject_Description", Customizer, culture);

            SetCustomizerString("ActionButtonUIElementAccessibleObject_DisplayName", Customizer, culture);

            // Design-time text for the animation control: display names for three action list
            // properties, followed by the designer verb that plays the animation.
            SetCustomizerString("AnimationControlActionList_P_AnimationSource_DisplayName", Customizer, culture);

            SetCustomizerString("AnimationControlActionList_P_AutoPlay_DisplayName", Customizer, culture);

            SetCustomizerString("AnimationControlActionList_P_FileName_DisplayName", Customizer, culture);

            SetCustomizerString("AnimationControlDesignerVerbPlay", Customizer, culture);

            // Three keys for the AVI file chooser dialog: its default extension, filter and title.
            // A localized filter value would still have to follow the file dialog filter syntax of
            // "description|pattern" pairs, and nothing here checks that.
            SetCustomizerString("AviFileEditorDialogDefaultExtension", Customizer, culture);

            SetCustomizerString("AviFileEditorDialogFilter", Customizer, culture);

            SetCustomizerString("AviFileEditorDialogTitle", Customizer, culture);

            // The generic press action stands apart from the preview-page default action that
            // follows it, so each is a separate key.
            SetCustomizerString("DefaultAction_Press", Customizer, culture);

            SetCustomizerString("DefaultAction_PreviewPage", Customizer, culture);

            // The two exception keys for adding a desktop alert button separate adding to a
            // different collection from adding to the same one again.
            SetCustomizerString("DesktopAlertButtonsCollectionBase_Exception_CannotAddButtonToDifferentCollection", Customizer, culture);

            SetCustomizerString("DesktopAlertButtonsCollectionBase_Exception_CannotAddButtonToSameCollection", Customizer, culture);

            // Tooltip text for the close button and the drop-down button of a desktop alert
            // window.
            SetCustomizerString("DesktopAlertCloseButtonUIElement_ToolTipText", Customizer, culture);

            SetCustomizerString("DesktopAlertDropDownButtonUIElement_ToolTipText", Customizer, culture);

            // Link tooltips use six keys: Caption, Footer and Text, each with an Office2007 and a
            // WindowsLiveMessenger suffix. A new style variant would need all three areas added
            // for it.
            SetCustomizerString("DesktopAlertLinkUIElement_Caption_ToolTipText_Office2007", Customizer, culture);

            SetCustomizerString("DesktopAlertLinkUIElement_Caption_ToolTipText_WindowsLiveMessenger", Customizer, culture);

            SetCustomizerString("DesktopAlertLinkUIElement_Footer_ToolTipText_Office2007", Customizer, culture);

            SetCustomizerString("DesktopAlertLinkUIElement_Footer_ToolTipText_WindowsLiveMessenger", Customizer, culture);

            SetCustomizerString("DesktopAlertLinkUIElement_Text_ToolTipText_Office2007", Customizer, culture);

            SetCustomizerString("DesktopAlertLinkUIElement_Text_ToolTipText_WindowsLiveMessenger", Customizer, culture);

            // The pin button has separate tooltip keys for the pinned and unpinned states. Both
            // are passed so each state is covered.
            SetCustomizerString("DesktopAlertPinButtonUIElement_ToolTipText_Pinned", Customizer, culture);

            SetCustomizerString("DesktopAlertPinButtonUIElement_ToolTipText_Unpinned", Customizer, culture);

            // Exception text for the visible-buttons collection: one key for a button that is not
            // part of the collection and one for an attempt to modify it.
            SetCustomizerString("DesktopAlertVisibleButtonsCollection_Exception_ButtonDoesNotBelongToCollection", Customizer, culture);

            SetCustomizerString("DesktopAlertVisibleButtonsCollection_Exception_CannotModifyCollection", Customizer, culture);

            // Eight keys for the layout manager's resolve-container dialog: title, description,
            // option labels and the OK and Cancel buttons. They are grouped here because they
            // share one dialog.
            SetCustomizerString("LayoutManagerResolveContainerDlgAllControls", Customizer, culture);

            SetCustomizerString("LayoutManagerResolveContainerDlgCancel", Customizer, culture);

            SetCustomizerString("LayoutManagerResolveContainerDlgDescription", Customizer, culture);

            SetCustomizerString("LayoutManagerResolveContainerDlgDoNotShow", Customizer, culture);

            SetCustomizerString("LayoutManagerResolveContainerDlgNone", Customizer, culture);

            SetCustomizerString("LayoutManagerResolveContainerDlgOk", Customizer, culture);

            SetCustomizerString("LayoutManagerResolveContainerDlgRecommended", Customizer, culture);

            SetCustomizerString("LayoutManagerResolveContainerDlgTitle", Customizer, culture);

            // Accessibility text for the parts of a navigation location: its drop-down button, its
            // list items and its text button. The first key is a default action, the rest are
            // display names.
            SetCustomizerString("LocationDropDownButtonElementAccessibleObject_DefaultAction", Customizer, culture);

            SetCustomizerString("LocationDropDownButtonUIElementAccessibleObject_DisplayName", Customizer, culture);

            SetCustomizerString("LocationListItemUIElementAccessibleObject_DisplayName", Customizer, culture);

            SetCustomizerString("LocationTextButtonUIElementAccessibleObject_DisplayName", Customizer, culture);

            // The navigation bar's own accessible display name, followed by the exception texts
            // for its action button collection.
            SetCustomizerString("NavigationBarAccessibleObject_DisplayName", Customizer, culture);

            SetCustomizerString("NavigationBarActionButtonsCollection_Exception_CannotAddToDifferentCollection", Customizer, culture);

            SetCustomizerString("NavigationBarActionButtonsCollection_Exception_CannotAddToSameCollection", Customizer, culture);

            // The default action for a navigation bar button's accessible object sits between the
            // collection exception keys only because of where its name falls in the list.
            SetCustomizerString("NavigationBarButtonElementAccessibleObject_DefaultAction", Customizer, culture);

            // Three exception texts for the locations collection. Adding the root location is
            // rejected separately from the different-collection and same-collection cases.
            SetCustomizerString("NavigationBarLocationsCollection_Exception_CannotAddRootLocationToCollection", Customizer, culture);

            SetCustomizerString("NavigationBarLocationsCollection_Exception_CannotAddToDifferentCollection", Customizer, culture);

            SetCustomizerString("NavigationBarLocationsCollection_Exception_CannotAddToSameCollection", Customizer, culture);

            // Class description and association exception for the previous-locations collection,
            // which must belong to the same control.
            SetCustomizerString("NavigationBarPreviousLocationsCollection_ClassDescription", Customizer, culture);

            SetCustomizerString("NavigationBarPreviousLocationsCollection_Exception_MustBeAssociatedWithSameControl", Customizer, culture);

            // The default message and its caption for a failed navigation path parse form a pair,
            // used when a path typed into the bar cannot be resolved.
            SetCustomizerString("NavigationPathParseErrorEventArgs_DefaultErrorMessage", Customizer, culture);

            SetCustomizerString("NavigationPathParseErrorEventArgs_DefaultErrorMessageCaption", Customizer, culture);

            // Notification settings keys follow in order: default caption and text, then two
            // specialised default texts for a conversion failure and a missing required value.
            SetCustomizerString("NotificationSettings_DefaultCaption", Customizer, culture);

            SetCustomizerString("NotificationSettings_DefaultText", Customizer, culture);

            SetCustomizerString("NotificationSettings_DefaultText_ConversionFailure", Customizer, culture);

            SetCustomizerString("NotificationSettings_DefaultText_RequiredValueMissing", Customizer, culture);

            // Exception texts for a read-only notification setting and for an invalid sound value.
            SetCustomizerString("NotificationSettings_Exception_ReadOnly", Customizer, culture);

            SetCustomizerString("NotificationSettings_Exception_SoundNotValid", Customizer, culture);

            // Property names of the notification settings (action, caption, image, sound, text),
            // followed by the ToString text for the action.
            SetCustomizerString("NotificationSettings_P_Action", Customizer, culture);

            SetCustomizerString("NotificationSettings_P_Caption", Customizer, culture);

            SetCustomizerString("NotificationSettings_P_Image", Customizer, culture);

            SetCustomizerString("NotificationSettings_P_Sound", Customizer, culture);

            SetCustomizerString("NotificationSettings_P_Text", Customizer, culture);

            SetCustomizerString("NotificationSettings_ToString_Action", Customizer, culture);

            // Accessibility description and display name for the previous-locations drop-down
            // button.
            SetCustomizerString("PreviousLocationsDropDownButtonUIElementAccessibleObject_Description", Customizer, culture);

            SetCustomizerString("PreviousLocationsDropDownButtonUIElementAccessibleObject_DisplayName", Customizer, culture);

            // Caption and message shown when printing fails. They are passed next to each other as
            // one pair.
            SetCustomizerString("PrintErrorCaption", Customizer, culture);

            SetCustomizerString("PrintErrorMessage", Customizer, culture);

            // Print preview texts: two keys for a document or preview control that is not set,
            // plus the page number scroll tip and the snapshot text.
            SetCustomizerString("PrintPreview_Document_NotSet", Customizer, culture);

            SetCustomizerString("PrintPreview_Page_Number_ScrollTip", Customizer, culture);

            SetCustomizerString("PrintPreview_PreviewControl_NotSet", Customizer, culture);

            SetCustomizerString("PrintPreview_Snapshot_Text", Customizer, culture);

            // The sound editor dialog keys run from here to its title. They cover its check boxes,
            // command buttons, group boxes, the "none" entry and its open-file dialog.
            SetCustomizerString("SoundEditor_chkUseFileOrURL_Text", Customizer, culture);

            SetCustomizerString("SoundEditor_chkUseSystemSound_Text", Customizer, culture);

            SetCustomizerString("SoundEditor_cmdBrowse_Text", Customizer, culture);

            SetCustomizerString("SoundEditor_cmdCancel_Text", Customizer, culture);

            SetCustomizerString("SoundEditor_cmdOk_Text", Customizer, culture);

            SetCustomizerString("SoundEditor_cmdPlay_Text", Customizer, culture);

            SetCustomizerString("SoundEditor_cmdRemoveSound_Text", Customizer, culture);

            SetCustomizerString("SoundEditor_grpFileOrURL_Text", Customizer, culture);

            SetCustomizerString("SoundEditor_grpSystemSounds_Text", Customizer, culture);

            SetCustomizerString("SoundEditor_None", Customizer, culture);

            // Like the AVI dialog filter, this value is a file dialog filter string and is passed
            // without any format check.
            SetCustomizerString("SoundEditor_OpenFileDialog_Filter", Customizer, culture);

            SetCustomizerString("SoundEditor_OpenFileDialog_Text", Customizer, culture);

            SetCustomizerString("SoundEditor_Title", Customizer, culture);

            // Display names for the five system sounds the sound editor offers: asterisk, beep,
            // exclamation, hand and question.
            SetCustomizerString("SystemSound_DisplayName_Asterisk", Customizer, culture);

            SetCustomizerString("SystemSound_DisplayName_Beep", Customizer, culture);

            SetCustomizerString("SystemSound_DisplayName_Exclamation", Customizer, culture);

            SetCustomizerString("SystemSound_DisplayName_Hand", Customizer, culture);

            SetCustomizerString("SystemSound_DisplayName_Question", Customizer, culture);

            // UltraButton action list keys come mostly in _Desc and _Text pairs per property, with
            // a single header key first. DialogResult has only a _Text key.
            SetCustomizerString("UltraButtonActionList_Appearance_Header", Customizer, culture);

            SetCustomizerString("UltraButtonActionList_P_ButtonStyle_Desc", Customizer, culture);

            SetCustomizerString("UltraButtonActionList_P_ButtonStyle_Text", Customizer, culture);

            SetCustomizerString("UltraButtonActionList_P_DialogResult_Text", Customizer, culture);

            SetCustomizerString("UltraButtonActionList_P_Name_Desc", Customizer, culture);

            SetCustomizerString("UltraButtonActionList_P_Name_Text", Customizer, culture);

            SetCustomizerString("UltraButtonActionList_P_SupportThemes_Desc", Customizer, culture);

            SetCustomizerString("UltraButtonActionList_P_SupportThemes_Text", Customizer, culture);

            SetCustomizerString("UltraButtonActionList_P_Text_Desc", Customizer, culture);

            SetCustomizerString("UltraButtonActionList_P_Text_Text", Customizer, culture);

            // UltraDesktopAlert keys open with the class description and then list event texts
            // marked by the _E_ segment, one per alert event.
            SetCustomizerString("UltraDesktopAlert_Class_Description", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_E_AlertButtonClicked", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_E_DesktopAlertClosed", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_E_DesktopAlertClosing", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_E_DesktopAlertLinkClicked", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_E_DropDownButtonClicked", Customizer, culture);

            // Exception texts for invalid desktop alert values and states, such as auto-close
            // delay, negative size, opacity, showing during initialisation and a window that is
            // not open.
            SetCustomizerString("UltraDesktopAlert_Exception_AutoCloseDelay", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_Exception_CannotShowWindowWhenInitializing", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_Exception_NegativeSize", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_Exception_Opacity", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_Exception_WindowNotOpen", Customizer, culture);

            // A long run of desktop alert property keys, marked _P_, covering appearances,
            // animation, auto-close, buttons, caption, footer, images, opacity, style and the
            // link-treatment switches.
            SetCustomizerString("UltraDesktopAlert_P_AlertButtons", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_AllowMove", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_AnimationScrollDirectionAutoClose", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_AnimationScrollDirectionShow", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_AnimationSpeed", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_AnimationStyleAutoClose", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_AnimationStyleShow", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_Appearance", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_Appearances", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_AutoClose", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_AutoCloseDelay", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_ButtonAppearance", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_ButtonHotTrackAppearance", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_ButtonImageSize", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_ButtonPressedAppearance", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_ButtonStyle", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_CaptionAppearance", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_CaptionAreaAppearance", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_CaptionAreaImageSize", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_CaptionHotTrackAppearance", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_CloseButtonVisible", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_DropDownButtonVisible", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_FixedSize", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_FooterTextAppearance", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_FooterTextHotTrackAppearance", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_GripAreaAppearance", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_ImageSize", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_MainImageAreaBorderColor", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_MultipleWindowDisplayStyle", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_Opacity", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_Style", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_TextAppearance", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_TextHotTrackAppearance", Customizer, culture);

            // The three TreatAsLink properties match the Caption, Footer and Text areas that have
            // their own link tooltip keys near the top.
            SetCustomizerString("UltraDesktopAlert_P_TreatCaptionAsLink", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_TreatFooterTextAsLink", Customizer, culture);

            SetCustomizerString("UltraDesktopAlert_P_TreatTextAsLink", Customizer, culture);

            // Display names of the desktop alert's design-time action list properties, kept apart
            // from the _P_ property keys above.
            SetCustomizerString("UltraDesktopAlertActionList_P_AnimationSpeed_DisplayName", Customizer, culture);

            SetCustomizerString("UltraDesktopAlertActionList_P_AnimationStyleAutoClose_DisplayName", Customizer, culture);

            SetCustomizerString("UltraDesktopAlertActionList_P_AnimationStyleShow_DisplayName", Customizer, culture);

            SetCustomizerString("UltraDesktopAlertActionList_P_MultipleWindowDisplayStyle_DisplayName", Customizer, culture);

            SetCustomizerString("UltraDesktopAlertActionList_P_Opacity_DisplayName", Customizer, culture);

            SetCustomizerString("UltraDesktopAlertActionList_P_Style_DisplayName", Customizer, culture);

            // Exception texts for the window info objects: an invalid sound property type, a
            // duplicate key and a missing desktop alert.
            SetCustomizerString("UltraDesktopAlertShowWindowInfo_Exception_SoundPropertyInvalidType", Customizer, culture);

            SetCustomizerString("UltraDesktopAlertWindowInfo_Exception_DuplicateKey", Customizer, culture);

            SetCustomizerString("UltraDesktopAlertWindowInfo_Exception_NoDesktopAlert", Customizer, culture);

            // Design-time display names for the drop-down button's action list, then the text
            // shown when no popup item is selected.
            SetCustomizerString("UltraDropDownButtonActionList_P_ButtonStyle_DisplayName", Customizer, culture);

            SetCustomizerString("UltraDropDownButtonActionList_P_DialogResult_DisplayName", Customizer, culture);

            SetCustomizerString("UltraDropDownButtonActionList_P_PopupItem_DisplayName", Customizer, culture);

            SetCustomizerString("UltraDropDownButtonActionList_P_Style_DisplayName", Customizer, culture);

            SetCustomizerString("UltraDropDownButtonActionList_P_SupportThemes_DisplayName", Customizer, culture);

            SetCustomizerString("UltraDropDownButtonActionList_P_Text_DisplayName", Customizer, culture);

            SetCustomizerString("UltraDropDownButtonNoPopupItemSelected", Customizer, culture);

            // The expandable group box has separate default action keys for collapsing and
            // expanding. Both are passed so either state has its key.
            SetCustomizerString("UltraExpandableGroupBox_DefaultAction_Collapse", Customizer, culture);

            SetCustomizerString("UltraExpandableGroupBox_DefaultAction_Expand", Customizer, culture);

            // Action list display names for the expandable group box properties.
            SetCustomizerString("UltraExpandableGroupBoxActionList_P_CaptionAlignment_DisplayName", Customizer, culture);

            SetCustomizerString("UltraExpandableGroupBoxActionList_P_ExpansionIndicator_DisplayName", Customizer, culture);

            SetCustomizerString("UltraExpandableGroupBoxActionList_P_HeaderPosition_DisplayName", Customizer, culture);

            SetCustomizerString("UltraExpandableGroupBoxActionList_P_Text_DisplayName", Customizer, culture);

            SetCustomizerString("UltraExpandableGroupBoxActionList_P_ViewStyle_DisplayName", Customizer, culture);

            // Flow layout manager keys appear under two prefixes,
            // UltraFlowLayoutManager_ActionList and UltraFlowLayoutManagerActionList. Each key is
            // passed exactly as written, so neither spelling may be normalised to the other.
            SetCustomizerString("UltraFlowLayoutManager_ActionList_P_Alignment_DisplayName", Customizer, culture);

            SetCustomizerString("UltraFlowLayoutManager_ActionList_P_HorizontalAlignment_DisplayName", Customizer, culture);

            SetCustomizerString("UltraFlowLayoutManager_ActionList_P_Orientation_DisplayName", Customizer, culture);

            SetCustomizerString("UltraFlowLayoutManager_ActionList_P_VerticalAlignment_DisplayName", Customizer, culture);

            SetCustomizerString("UltraFlowLayoutManagerActionList_P_ContainerControl_DisplayName", Customizer, culture);

            // The grid bag layout manager uses the underscored _ActionList prefix, while the panel
            // keys below use PanelActionList without it. Both are kept as spelled.
            SetCustomizerString("UltraGridBagLayoutManager_ActionList_P_ContainerControl_DisplayName", Customizer, culture);

            SetCustomizerString("UltraGridBagLayoutManager_ActionList_P_ExpandToFitHeight_DisplayName", Customizer, culture);

            SetCustomizerString("UltraGridBagLayoutManager_ActionList_P_ExpandToFitWidth_DisplayName", Customizer, culture);

            // Undo action names for adding a control to a grid bag layout panel and for moving a
            // control within it.
            SetCustomizerString("UltraGridBagLayoutPanel_UndoAction_AddControlToPanel", Customizer, culture);

            SetCustomizerString("UltraGridBagLayoutPanel_UndoAction_MoveControlWithinPanel", Customizer, culture);

            SetCustomizerString("UltraGridBagLayoutPanelActionList_P_ExpandToFitHeight_DisplayName", Customizer, culture);

            SetCustomizerString("UltraGridBagLayoutPanelActionList_P_ExpandToFitWidth_DisplayName", Customizer, culture);

            // Action list display names for the plain group box. They mirror four of the
            // expandable group box keys without the expansion indicator.
            SetCustomizerString("UltraGroupBoxActionList_P_CaptionAlignment_DisplayName", Customizer, culture);

            SetCustomizerString("UltraGroupBoxActionList_P_HeaderPosition_DisplayName", Customizer, culture);

            SetCustomizerString("UltraGroupBoxActionList_P_Text_DisplayName", Customizer, culture);

            SetCustomizerString("UltraGroupBoxActionList_P_ViewStyle_DisplayName", Customizer, culture);

            // UltraLabel keys include a method pair marked _M_ (description and display name for
            // resetting the font), followed by its property display names.
            SetCustomizerString("UltraLabelActionList_M_ResetFont_Description", Customizer, culture);

            SetCustomizerString("UltraLabelActionList_M_ResetFont_DisplayName", Customizer, culture);

            SetCustomizerString("UltraLabelActionList_P_AutoSize_DisplayName", Customizer, culture);

            SetCustomizerString("UltraLabelActionList_P_Font_DisplayName", Customizer, culture);

            SetCustomizerString("UltraLabelActionList_P_Text_DisplayName", Customizer, culture);

            SetCustomizerString("UltraLabelActionList_P_TextHAlign_DisplayName", Customizer, culture);

            SetCustomizerString("UltraLabelActionList_P_TextVAlign_DisplayName", Customizer, culture);

            // UltraNavigationBar keys start with the class description and then list its event
            // texts, marked _E_, for action buttons, active and selected location changes, edit
            // mode, expansion and tooltips.
            SetCustomizerString("UltraNavigationBar_ClassDescription", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_ActionButtonClicked", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_ActionButtonToolTipDisplaying", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_ActiveLocationChanged", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_ActiveLocationChanging", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_EnteredEditMode", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_EnteringEditMode", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_ExitedEditMode", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_ExitingEditMode", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_InitializeLocations", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_LocationCollapsed", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_LocationExpanded", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_LocationExpanding", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_LocationToolTipDisplaying", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_NavigationPathParseError", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_PreviousLocationsDropDownButtonToolTipDisplaying", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_SelectedLocationChanged", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_E_SelectedLocationChanging", Customizer, culture);

            // Navigation bar exception texts, including two separate path-separator checks: one
            // for an invalid separator and one for an empty separator.
            SetCustomizerString("UltraNavigationBar_Exception_CannotPerformOperationOnHiddenLocation", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_Exception_ExpandedLocation", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_Exception_LocationTextCannotContainSeparator", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_Exception_MustBeAssociatedWithThisControl", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_Exception_PathSeparator", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_Exception_PathSeparatorCannotBeEmpty", Customizer, culture);

            // Navigation bar property keys (_P_) for action buttons, appearances, sizing, focus,
            // image size, location settings, path separator, previous locations, root location and
            // the selected-location image.
            SetCustomizerString("UltraNavigationBar_P_ActionButtons", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_P_ActionButtonSettings", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_P_Appearance", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_P_Appearances", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_P_AutoSize", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_P_DrawsFocusRect", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_P_EditModeAppearance", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_P_HotTrackAppearance", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_P_ImageSize", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_P_LocationSettings", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_P_PathSeparator", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_P_PreviousLocationsSettings", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_P_RootLocation", Customizer, culture);

            SetCustomizerString("UltraNavigationBar_P_SelectedLocationImageVisible", Customizer, culture);

            // The tooltip text for the previous-locations drop-down button, separate from the
            // event key with a similar name above.
            SetCustomizerString("UltraNavigationBar_PreviousLocationsDropDownButtonToolTipText", Customizer, culture);

            // Action button keys: class description and properties, then the class description of
            // its settings object.
            SetCustomizerString("UltraNavigationBarActionButton_ClassDescription", Customizer, culture);

            SetCustomizerString("UltraNavigationBarActionButton_P_Settings", Customizer, culture);

            SetCustomizerString("UltraNavigationBarActionButton_P_ToolTipText", Customizer, culture);

            SetCustomizerString("UltraNavigationBarActionButton_P_Visible", Customizer, culture);

            SetCustomizerString("UltraNavigationBarActionButtonSettings_ClassDescription", Customizer, culture);

            // Navigation bar action list display names that address nested properties, such as the
            // root location's settings image, through underscore-joined paths in the key.
            SetCustomizerString("UltraNavigationBarActionList_P_LocationSettings_Appearance_Image_DisplayName", Customizer, culture);

            SetCustomizerString("UltraNavigationBarActionList_P_PreviousLocationsSettings_DropDownButtonToolTipText_DisplayName", Customizer, culture);

            SetCustomizerString("UltraNavigationBarActionList_P_PreviousLocationsSettings_MaximumItems_DisplayName", Customizer, culture);

            SetCustomizerString("UltraNavigationBarActionList_P_RootLocation_DisplayText_DisplayName", Customizer, culture);

            SetCustomizerString("UltraNavigationBarActionList_P_RootLocation_Settings_Appearance_Image_DisplayName", Customizer, culture);

            SetCustomizerString("UltraNavigationBarActionList_P_RootLocation_ToolTipText_DisplayName", Customizer, culture);

            // Appearance names for navigation bar buttons in their normal, hot-tracked and pressed
            // states.
            SetCustomizerString("UltraNavigationBarButtonAppearances_P_Appearance", Customizer, culture);

            SetCustomizerString("UltraNavigationBarButtonAppearances_P_HotTrackAppearance", Customizer, culture);

            SetCustomizerString("UltraNavigationBarButtonAppearances_P_PressedAppearance", Customizer, culture);

            // Location keys: class description, three exceptions for activate, deselect-root and
            // expand, then its property names.
            SetCustomizerString("UltraNavigationBarLocation_ClassDescription", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocation_Exception_CannotActivate", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocation_Exception_CannotDeselectRootLocation", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocation_Exception_CannotExpand", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocation_P_DisplayText", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocation_P_IncludeTextInFullPath", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocation_P_Locations", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocation_P_Settings", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocation_P_Text", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocation_P_ToolTipText", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocation_P_Visible", Customizer, culture);

            // Location settings keys: class description, one exception for maximum drop-down
            // items, then the matching properties including that maximum.
            SetCustomizerString("UltraNavigationBarLocationSettings_ClassDescription", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocationSettings_Exception_MaximumDropDownItems", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocationSettings_P_ActiveAppearance", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocationSettings_P_DropDownButtonVisible", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocationSettings_P_LocationsDropDownListAppearance", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocationSettings_P_MaximumDropDownItems", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocationSettings_P_MaximumTextButtonWidth", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocationSettings_P_SelectedAppearance", Customizer, culture);

            SetCustomizerString("UltraNavigationBarLocationSettings_P_TextButtonDisplayStyle", Customizer, culture);

            // The previous-locations collection exception for a path that cannot be parsed into a
            // location sits with the previous-locations settings keys that follow.
            SetCustomizerString("UltraNavigationBarPreviousLocationsCollection_Exception_CannotParsePathIntoLocation", Customizer, culture);

            // Previous-locations settings keys cover the drop-down button's appearances, tooltip
            // and visibility, the list appearance and the two maximum-item properties.
            SetCustomizerString("UltraNavigationBarPreviousLocationsSettings_ClassDescription", Customizer, culture);

            SetCustomizerString("UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonAppearance", Customizer, culture);

            SetCustomizerString("UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonHotTrackAppearance", Customizer, culture);

            SetCustomizerString("UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonPressedAppearance", Customizer, culture);

            SetCustomizerString("UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonToolTipText", Customizer, culture);

            SetCustomizerString("UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonVisible", Customizer, culture);

            SetCustomizerString("UltraNavigationBarPreviousLocationsSettings_P_DropDownListAppearance", Customizer, culture);

            SetCustomizerString("UltraNavigationBarPreviousLocationsSettings_P_MaximumDropDownItems", Customizer, culture);

            SetCustomizerString("UltraNavigationBarPreviousLocationsSettings_P_MaximumItems", Customizer, culture);

            // The one root location exception forbids setting its drop-down button visibility.
            SetCustomizerString("UltraNavigationBarRootLocation_Exception_CannotSetDropDownButtonVisible", Customizer, culture);

            // Action list display names for the popup container and the print preview control and
            // thumbnail.
            SetCustomizerString("UltraPopupControlContainerActionList_P_PopupControl_DisplayName", Customizer, culture);

            SetCustomizerString("UltraPrintPreviewControlActionList_P_Dock_DisplayName", Customizer, culture);

            SetCustomizerString("UltraPrintPreviewControlActionList_P_Document_DisplayName", Customizer, culture);

            SetCustomizerString("UltraPrintPreviewThumbnailActionList_P_Dock_DisplayName", Customizer, culture);

            SetCustomizerString("UltraPrintPreviewThumbnailActionList_P_PreviewControl_DisplayName", Customizer, culture);

            SetCustomizerString("UltraPrintPreviewThumbnailActionList_P_ViewBoxDisplayStyle_DisplayName", Customizer, culture);

            // Texts for the print status dialog: cancel button, label and two titles, one of them
            // used while printing.
            SetCustomizerString("UltraStatusPrintDialog_Cancel", Customizer, culture);

            SetCustomizerString("UltraStatusPrintDialog_Label", Customizer, culture);

            SetCustomizerString("UltraStatusPrintDialog_PrintingTitle", Customizer, culture);

            SetCustomizerString("UltraStatusPrintDialog_Title", Customizer, culture);

            // UltraValidator keys begin with the class description and its two event texts, for
            // validating and for a validation error.
            SetCustomizerString("UltraValidator_Class_Description", Customizer, culture);

            SetCustomizerString("UltraValidator_E_Validating", Customizer, culture);

            SetCustomizerString("UltraValidator_E_ValidationError", Customizer, culture);

            // Validator exception texts for changes during validation, out-of-range blink rate and
            // image size, and validate calls that hit an unassociated control or group.
            SetCustomizerString("UltraValidator_Exception_CannotChangePropertyValueWhileValidating", Customizer, culture);

            SetCustomizerString("UltraValidator_Exception_ErrorImageBlinkRate", Customizer, culture);

            SetCustomizerString("UltraValidator_Exception_ErrorImageSize", Customizer, culture);

            SetCustomizerString("UltraValidator_Exception_Validate_ControlNotAssociated", Customizer, culture);

            SetCustomizerString("UltraValidator_Exception_Validate_ValidationAlreadyInProgress", Customizer, culture);

            SetCustomizerString("UltraValidator_Exception_Validate_ValidationGroupNotAssociated", Customizer, culture);

            SetCustomizerString("UltraValidator_Exception_Validate_ValidationGroupNotFound", Customizer, culture);

            // The already-associated-with-control message is split into two keys, ending in 1 and
            // 2. Both are passed, so the pair is covered as a whole.
            SetCustomizerString("UltraValidator_Exception_ValidationSettingsAlreadyAssociatedWithControl1", Customizer, culture);

            SetCustomizerString("UltraValidator_Exception_ValidationSettingsAlreadyAssociatedWithControl2", Customizer, culture);

            SetCustomizerString("UltraValidator_Exception_ValidationSettingsAlreadyAssociatedWithValidator", Customizer, culture);

            // Extender texts for validation settings that cannot be extended, with a separate key
            // for a disposed control.
            SetCustomizerString("UltraValidator_Extender_CannotExtendValidationSettings", Customizer, culture);

            SetCustomizerString("UltraValidator_Extender_CannotExtendValidationSettingsForDisposedControl", Customizer, culture);

            // Validator property names for error display, notification settings, validation
            // groups, the settings extender and the trigger.
            SetCustomizerString("UltraValidator_P_ErrorAppearance", Customizer, culture);

            SetCustomizerString("UltraValidator_P_ErrorImageAlignment", Customizer, culture);

            SetCustomizerString("UltraValidator_P_ErrorImageBlinkRate", Customizer, culture);

            SetCustomizerString("UltraValidator_P_ErrorImageBlinkStyle", Customizer, culture);

            SetCustomizerString("UltraValidator_P_ErrorImagePadding", Customizer, culture);

            SetCustomizerString("UltraValidator_P_ErrorImageSize", Customizer, culture);

            SetCustomizerString("UltraValidator_P_ErrorImageTransparentColor", Customizer, culture);

            SetCustomizerString("UltraValidator_P_MessageBoxIcon", Customizer, culture);

            SetCustomizerString("UltraValidator_P_NotificationSettings", Customizer, culture);

            SetCustomizerString("UltraValidator_P_ValidationGroups", Customizer, culture);

            SetCustomizerString("UltraValidator_P_ValidationSettingsExtender", Customizer, culture);

            SetCustomizerString("UltraValidator_P_ValidationTrigger", Customizer, culture);

            // Validator action list display names, addressing nested notification settings through
            // underscore-joined paths like the navigation bar keys.
            SetCustomizerString("UltraValidatorActionList_P_NotificationSettings_Action_DisplayName", Customizer, culture);

            SetCustomizerString("UltraValidatorActionList_P_NotificationSettings_Image_DisplayName", Customizer, culture);

            SetCustomizerString("UltraValidatorActionList_P_ValidationTrigger_DisplayName", Customizer, culture);

            // The header used above error notification messages, followed by validation group
            // property names and the empty-key message.
            SetCustomizerString("Validate_ErrorNotificationMessageHeader", Customizer, culture);

            SetCustomizerString("ValidationGroup_Enabled", Customizer, culture);

            SetCustomizerString("ValidationGroup_Key", Customizer, culture);

            SetCustomizerString("ValidationGroup_KeyCannotBeEmpty", Customizer, culture);

            SetCustomizerString("ValidationGroupsCollection_Exception_CannotAddToSameCollection", Customizer, culture);

            SetCustomizerString("ValidationGroupsCollection_Exception_CannotBelongToMoreThanOneCollection", Customizer, culture);

            SetCustomizerString("ValidationGroupsCollection_KeyMustBeUnique", Customizer, culture);

            SetCustomizerString("ValidationGroupsCollectionUITypeEditor_AutoGeneratedKeyPrefix", Customizer, culture);

            // The "none" entry of the validation group type converter, then the validation
            // settings exception for its group.
            SetCustomizerString("ValidationGroupTypeConverter_None", Customizer, culture);

            SetCustomizerString("ValidationSettings_Exception_ValidationGroup", Customizer, culture);

            // Validation settings property names, from condition and data type through retaining
            // focus, validation group, property name and trigger.
            SetCustomizerString("ValidationSettings_P_Condition", Customizer, culture);

            SetCustomizerString("ValidationSettings_P_DataType", Customizer, culture);

            SetCustomizerString("ValidationSettings_P_EmptyValueCriteria", Customizer, culture);

            SetCustomizerString("ValidationSettings_P_Enabled", Customizer, culture);

            SetCustomizerString("ValidationSettings_P_ErrorAppearance", Customizer, culture);

            SetCustomizerString("ValidationSettings_P_IsRequired", Customizer, culture);

            SetCustomizerString("ValidationSettings_P_NotificationSettings", Customizer, culture);

            SetCustomizerString("ValidationSettings_P_RetainFocusOnError", Customizer, culture);

            SetCustomizerString("ValidationSettings_P_ValidationGroup", Customizer, culture);

            SetCustomizerString("ValidationSettings_P_ValidationPropertyName", Customizer, culture);

            SetCustomizerString("ValidationSettings_P_ValidationTrigger", Customizer, culture);

            // Two ToString texts for the enabled and required flags of validation settings.
            SetCustomizerString("ValidationSettings_ToString_Enabled", Customizer, culture);

            SetCustomizerString("ValidationSettings_ToString_IsRequired", Customizer, culture);

            // The last key uses the ValidatorGroup prefix rather than ValidationGroup. It is
            // passed as spelled, like every other key in this method.
            SetCustomizerString("ValidatorGroup_Exception_Validate_NoAssociatedUltraValidator", Customizer, culture);
        }

        #endregion
        #endregion
    }
}
