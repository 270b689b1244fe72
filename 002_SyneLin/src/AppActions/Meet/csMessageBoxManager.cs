/*
 * Relabels the DevExpress message box's Yes, No and Cancel buttons with export-choice captions
 * from the translated strings, and leaves every other string to the base localizer.
 */
using DevExpress.XtraEditors.Controls;

namespace SyneLin.AppActions.Meet
{
    public sealed class csMessageBoxManager : Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                // The button choice maps to export choices: No shows ExportBoth, Yes shows
                // ExportMasters and Cancel shows ExportGeneral.
                case StringId.XtraMessageBoxNoButtonText:
                    return TranslateResources.Strings.RECORDS_ExportBoth;
                case StringId.XtraMessageBoxYesButtonText:
                    return TranslateResources.Strings.RECORDS_ExportMasters;
                case StringId.XtraMessageBoxCancelButtonText:
                    return TranslateResources.Strings.RECORDS_ExportGeneral;
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
