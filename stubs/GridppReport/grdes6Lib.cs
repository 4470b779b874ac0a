// Stand-in for the Grid++Report COM engine (not the maker's code): the designer's enums (grdes6Lib), only the values PrintTemplateDesignView sets.
namespace grdes6Lib
{
    public enum GRDesignerAction
    {
        grdaEditUndo,
        grdaEditRedo,
        grdaEditCut,
        grdaEditCopy,
        grdaEditPaste,
        grdaEditDelete,
        grdaEditSelectAll,
        grdaAutoSizeControl,
        grdaAutoGenField,
        grdaAutoGenColumn,
        grdaReportPaperSetting,
        grdaSetupDBQuery,
        grdaReportColumnTitleLayout,
        grdaReportFieldCollection,
        grdaReportGroupCollection,
        grdaReportColumnCollection,
        grdaReportParameterCollection,
        grdaInsertPageHeader,
        grdaInsertPageFooter,
        grdaInsertReportHeader,
        grdaInsertReportFooter,
        grdaInsertDetailGrid,
        grdaInsertGroup,
        grdaInsertColumn,
        grdaInsertField,
        grdaInsertParameter,
        grdaFormatAlignLeft,
        grdaFormatAlignCenter,
        grdaFormatAlignRight,
        grdaFormatAlignTop,
        grdaFormatAlignMiddle,
        grdaFormatAlignBottom,
        grdaFormatAlignToGrid,
        grdaFormatSizeSameWidth,
        grdaFormatSizeSameHeight,
        grdaFormatSizeSameBoth,
        grdaFormatSizeToGrid,
        grdaFormatSpaceEquallyHorizontal,
        grdaFormatSpaceIncreaseHorizontal,
        grdaFormatSpaceDecreaseHorizontal,
        grdaFormatSpaceRemoveHorizontal,
        grdaFormatSpaceEquallyVertical,
        grdaFormatSpaceIncreaseVertical,
        grdaFormatSpaceDecreaseVertical,
        grdaFormatSpaceRemoveVertical,
        grdaFormatOrderBringToFront,
        grdaFormatOrderSendToBack
    }

    public enum GRDesignerViewMode
    {
        grvmInNormalDesign,
        grvmInPageDesign,
        grvmInPrint,
        grvmInDisplay
    }

    public enum GRDesignerWindowLayout
    {
        grdwlLayoutAtLeft,
        grdwlLayoutAtRight
    }
}
