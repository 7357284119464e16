namespace Pridenia.PBS.Infrastructure.Library.Properties {
    internal partial class Infragistics {
        
        internal static string FormulaBuilderDialog_ConfirmCancel {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_ConfirmCancel", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_Copy {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Copy", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_Copy_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Copy_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_Cut {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Cut", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_Cut_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Cut_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_DuplicateReference_Error {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_DuplicateReference_Error", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_DuplicateReference_Error_Title {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_DuplicateReference_Error_Title", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_FormulaTargetLabel {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_FormulaTargetLabel", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_InsertFunction {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_InsertFunction", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_InsertFunction_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_InsertFunction_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_InsertOperand {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_InsertOperand", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_InsertOperand_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_InsertOperand_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_OK {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OK", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Add {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Add", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_CloseParentheses {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_CloseParentheses", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Concatenate {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Concatenate", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Divide {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Divide", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Equals {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Equals", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Exponent {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Exponent", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_GreaterThan {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_GreaterThan", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_LessThan {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_LessThan", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Multiply {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Multiply", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_NotEqualTo {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_NotEqualTo", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_OpenParentheses {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_OpenParentheses", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Percent {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Percent", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_OperandButton_ToolTip_Subtract {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_OperandButton_ToolTip_Subtract", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_Paste {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Paste", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_Paste_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Paste_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_Redo {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Redo", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_Redo_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Redo_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_SyntaxError_Warning {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_SyntaxError_Warning", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_SyntaxError_Warning_Title {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_SyntaxError_Warning_Title", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_Tab_Functions {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Tab_Functions", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_Tab_Operands {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Tab_Operands", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_Title {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Title", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_Undo {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Undo", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_Undo_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Undo_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormulaCircularityError_Default_Message {
            get {
                return ResourceManager.GetString("FormulaCircularityError_Default_Message", resourceCulture);
            }
        }
        
        internal static string FormulaCircularityError_Message_Title {
            get {
                return ResourceManager.GetString("FormulaCircularityError_Message_Title", resourceCulture);
            }
        }
        
        internal static string FormulaSyntaxError_Default_Message {
            get {
                return ResourceManager.GetString("FormulaSyntaxError_Default_Message", resourceCulture);
            }
        }
        
        internal static string FormulaSyntaxError_Message_Title {
            get {
                return ResourceManager.GetString("FormulaSyntaxError_Message_Title", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_ColorSelect_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_ColorSelect_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_ColorSelect_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_ColorSelect_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_ConfirmChanges {
            get {
                return ResourceManager.GetString("frmImageEditor_ConfirmChanges", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_CopyTool_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_CopyTool_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_CopyTool_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_CopyTool_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_currentToolPanel_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_currentToolPanel_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_CutTool_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_CutTool_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_CutTool_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_CutTool_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_dimensionsPanel_Text {
            get {
                return ResourceManager.GetString("frmImageEditor_dimensionsPanel_Text", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_dimensionsPanel_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_dimensionsPanel_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawAirbrush_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawAirbrush_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawAirbrush_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawAirbrush_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawArc_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawArc_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawArc_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawArc_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawBrush_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawBrush_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawBrush_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawBrush_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawEllipseOutline_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawEllipseOutline_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawEllipseOutline_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawEllipseOutline_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawFilledEllipse_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawFilledEllipse_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawFilledEllipse_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawFilledEllipse_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawFilledEllipseWithOutline_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawFilledEllipseWithOutline_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawFilledEllipseWithOutline_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawFilledEllipseWithOutline_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawFilledRectangle_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawFilledRectangle_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawFilledRectangle_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawFilledRectangle_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawFilledRectangleWithOutline_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawFilledRectangleWithOutline_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawFilledRectangleWithOutline_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawFilledRectangleWithOutline_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawLine_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawLine_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawLine_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawLine_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawPoint_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawPoint_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawPoint_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawPoint_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawRectangleOutline_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawRectangleOutline_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawRectangleOutline_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawRectangleOutline_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawText_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawText_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_DrawText_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_DrawText_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_Erase_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_Erase_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_Erase_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_Erase_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_EraseColor_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_EraseColor_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_EraseColor_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_EraseColor_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_Fill_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_Fill_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_Fill_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_Fill_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_Gradient_BackwardDiagonal {
            get {
                return ResourceManager.GetString("frmImageEditor_Gradient_BackwardDiagonal", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_Gradient_Circular {
            get {
                return ResourceManager.GetString("frmImageEditor_Gradient_Circular", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_Gradient_Elliptical {
            get {
                return ResourceManager.GetString("frmImageEditor_Gradient_Elliptical", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_Gradient_ForwardDiagonal {
            get {
                return ResourceManager.GetString("frmImageEditor_Gradient_ForwardDiagonal", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_Gradient_Horizontal {
            get {
                return ResourceManager.GetString("frmImageEditor_Gradient_Horizontal", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_Gradient_HorizontalBump {
            get {
                return ResourceManager.GetString("frmImageEditor_Gradient_HorizontalBump", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_Gradient_None {
            get {
                return ResourceManager.GetString("frmImageEditor_Gradient_None", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_Gradient_Rectangular {
            get {
                return ResourceManager.GetString("frmImageEditor_Gradient_Rectangular", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_Gradient_Vertical {
            get {
                return ResourceManager.GetString("frmImageEditor_Gradient_Vertical", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_Gradient_VerticalBump {
            get {
                return ResourceManager.GetString("frmImageEditor_Gradient_VerticalBump", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_GradientStyleTool_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_GradientStyleTool_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_GradientStyleTool_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_GradientStyleTool_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_ImageCapture_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_ImageCapture_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_ImageCapture_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_ImageCapture_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_InvertColorsTool_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_InvertColorsTool_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_InvertColorsTool_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_InvertColorsTool_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_LargeBrush_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_LargeBrush_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_LargeBrush_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_LargeBrush_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_MediumBrush_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_MediumBrush_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_MediumBrush_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_MediumBrush_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_PasteTool_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_PasteTool_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_PasteTool_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_PasteTool_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_positionPanel_Text {
            get {
                return ResourceManager.GetString("frmImageEditor_positionPanel_Text", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_positionPanel_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_positionPanel_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_RedoTool_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_RedoTool_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_RedoTool_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_RedoTool_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_RotateLeftTool_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_RotateLeftTool_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_RotateLeftTool_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_RotateLeftTool_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_RotateRightTool_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_RotateRightTool_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_RotateRightTool_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_RotateRightTool_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_SelectRectangle_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_SelectRectangle_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_SelectRectangle_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_SelectRectangle_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_SetImageDimensions_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_SetImageDimensions_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_SetImageDimensions_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_SetImageDimensions_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_ShowPixelGridTool_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_ShowPixelGridTool_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_ShowPixelGridTool_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_ShowPixelGridTool_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_SmallBrush_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_SmallBrush_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_SmallBrush_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_SmallBrush_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_Text {
            get {
                return ResourceManager.GetString("frmImageEditor_Text", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_UndoTool_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_UndoTool_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_UndoTool_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_UndoTool_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_ZoomFitTool_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_ZoomFitTool_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_ZoomFitTool_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_ZoomFitTool_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_ZoomInTool_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_ZoomInTool_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_ZoomInTool_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_ZoomInTool_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_ZoomOutTool_Description {
            get {
                return ResourceManager.GetString("frmImageEditor_ZoomOutTool_Description", resourceCulture);
            }
        }
        
        internal static string frmImageEditor_ZoomOutTool_ToolTipText {
            get {
                return ResourceManager.GetString("frmImageEditor_ZoomOutTool_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmTextToolbar_cmdBold_ToolTipText {
            get {
                return ResourceManager.GetString("frmTextToolbar_cmdBold_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmTextToolbar_cmdItalic_ToolTipText {
            get {
                return ResourceManager.GetString("frmTextToolbar_cmdItalic_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmTextToolbar_cmdStrikeout_ToolTipText {
            get {
                return ResourceManager.GetString("frmTextToolbar_cmdStrikeout_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmTextToolbar_cmdUnderline_ToolTipText {
            get {
                return ResourceManager.GetString("frmTextToolbar_cmdUnderline_ToolTipText", resourceCulture);
            }
        }
        
        internal static string frmTextToolbar_InvalidFontSizeError_Message {
            get {
                return ResourceManager.GetString("frmTextToolbar_InvalidFontSizeError_Message", resourceCulture);
            }
        }
        
        internal static string frmTextToolbar_InvalidFontSizeError_Title {
            get {
                return ResourceManager.GetString("frmTextToolbar_InvalidFontSizeError_Title", resourceCulture);
            }
        }
        
        internal static string frmTextToolbar_Text {
            get {
                return ResourceManager.GetString("frmTextToolbar_Text", resourceCulture);
            }
        }
        
        internal static string FromAppearancesCollection {
            get {
                return ResourceManager.GetString("FromAppearancesCollection", resourceCulture);
            }
        }
        
        internal static string Func_abs_Arg_0 {
            get {
                return ResourceManager.GetString("Func_abs_Arg_0", resourceCulture);
            }
        }
        
        internal static string Func_abs_ArgDesc_0 {
            get {
                return ResourceManager.GetString("Func_abs_ArgDesc_0", resourceCulture);
            }
        }
        
        internal static string Func_abs_Category {
            get {
                return ResourceManager.GetString("Func_abs_Category", resourceCulture);
            }
        }
        
        internal static string Func_abs_CategoryURL {
            get {
                return ResourceManager.GetString("Func_abs_CategoryURL", resourceCulture);
            }
        }
        
        internal static string Func_abs_Desc {
            get {
                return ResourceManager.GetString("Func_abs_Desc", resourceCulture);
            }
        }
        
        internal static string Func_acos_Arg_0 {
            get {
                return ResourceManager.GetString("Func_acos_Arg_0", resourceCulture);
            }
        }
        
        internal static string Func_acos_ArgDesc_0 {
            get {
                return ResourceManager.GetString("Func_acos_ArgDesc_0", resourceCulture);
            }
        }
        
        internal static string Func_acos_Category {
            get {
                return ResourceManager.GetString("Func_acos_Category", resourceCulture);
            }
        }
        
        internal static string Func_acos_CategoryURL {
            get {
                return ResourceManager.GetString("Func_acos_CategoryURL", resourceCulture);
            }
        }
        
        internal static string Func_acos_Desc {
            get {
                return ResourceManager.GetString("Func_acos_Desc", resourceCulture);
            }
        }
        
        internal static string Func_acosh_Arg_0 {
            get {
                return ResourceManager.GetString("Func_acosh_Arg_0", resourceCulture);
            }
        }
        
        internal static string Func_acosh_ArgDesc_0 {
            get {
                return ResourceManager.GetString("Func_acosh_ArgDesc_0", resourceCulture);
            }
        }
        
        internal static string Func_acosh_Category {
            get {
                return ResourceManager.GetString("Func_acosh_Category", resourceCulture);
            }
        }
        
        internal static string Func_acosh_CategoryURL {
            get {
                return ResourceManager.GetString("Func_acosh_CategoryURL", resourceCulture);
            }
        }
        
        internal static string Func_acosh_Desc {
            get {
                return ResourceManager.GetString("Func_acosh_Desc", resourceCulture);
            }
        }
        
        internal static string Func_and_Arg_0 {
            get {
                return ResourceManager.GetString("Func_and_Arg_0", resourceCulture);
            }
        }
        
        internal static string Func_and_ArgDesc_0 {
            get {
                return ResourceManager.GetString("Func_and_ArgDesc_0", resourceCulture);
            }
        }
        
        internal static string Func_and_Category {
            get {
                return ResourceManager.GetString("Func_and_Category", resourceCulture);
            }
        }
        
        internal static string Func_and_CategoryURL {
            get {
                return ResourceManager.GetString("Func_and_CategoryURL", resourceCulture);
            }
        }
        
        internal static string Func_and_Desc {
            get {
                return ResourceManager.GetString("Func_and_Desc", resourceCulture);
            }
        }
        
        internal static string Func_asin_Arg_0 {
            get {
                return ResourceManager.GetString("Func_asin_Arg_0", resourceCulture);
            }
        }
        
        internal static string Func_asin_ArgDesc_0 {
            get {
                return ResourceManager.GetString("Func_asin_ArgDesc_0", resourceCulture);
            }
        }
        
        internal static string Func_asin_Category {
            get {
                return ResourceManager.GetString("Func_asin_Category", resourceCulture);
            }
        }
        
        internal static string Func_asin_CategoryURL {
            get {
                return ResourceManager.GetString("Func_asin_CategoryURL", resourceCulture);
            }
        }
        
        internal static string Func_asin_Desc {
            get {
                return ResourceManager.GetString("Func_asin_Desc", resourceCulture);
            }
        }
        
        internal static string Func_asinh_Arg_0 {
            get {
                return ResourceManager.GetString("Func_asinh_Arg_0", resourceCulture);
            }
        }
        
        internal static string Func_asinh_ArgDesc_0 {
            get {
                return ResourceManager.GetString("Func_asinh_ArgDesc_0", resourceCulture);
            }
        }
        
        internal static string Func_asinh_Category {
            get {
                return ResourceManager.GetString("Func_asinh_Category", resourceCulture);
            }
        }
        
        internal static string Func_asinh_CategoryURL {
            get {
                return ResourceManager.GetString("Func_asinh_CategoryURL", resourceCulture);
            }
        }
        
        internal static string Func_asinh_Desc {
            get {
                return ResourceManager.GetString("Func_asinh_Desc", resourceCulture);
            }
        }
        
        internal static string Func_atan_Arg_0 {
            get {
                return ResourceManager.GetString("Func_atan_Arg_0", resourceCulture);
            }
        }
        
        internal static string Func_atan_ArgDesc_0 {
            get {
                return ResourceManager.GetString("Func_atan_ArgDesc_0", resourceCulture);
            }
        }
        
        internal static string Func_atan_Category {
            get {
                return ResourceManager.GetString("Func_atan_Category", resourceCulture);
            }
        }
        
        internal static string Func_atan_CategoryURL {
            get {
                return ResourceManager.GetString("Func_atan_CategoryURL", resourceCulture);
            }
        }
        
        internal static string Func_atan_Desc {
            get {
                return ResourceManager.GetString("Func_atan_Desc", resourceCulture);
            }
        }
        
        internal static string Func_atan2_Arg_0 {
            get {
                return ResourceManager.GetString("Func_atan2_Arg_0", resourceCulture);
            }
        }
    }
}
