// Stand-in for the Microsoft Word primary interop assembly (Microsoft.Office.Interop.Word), which
// needs Windows, COM and an installed Word. It keeps only the members TableForm and textForm call.
// Word is never installed here, so starting it fails the way the real interop fails on a machine
// without Word: ApplicationClass throws "class not registered", and the callers take their
// error paths.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Declares the Word interop types only as far as callers need them to compile. Only
    /// ApplicationClass has a body here, and its constructor always throws, so none of these
    /// members ever runs.
    /// </summary>
    public enum WdColor { wdColorRed }
    public enum WdColorIndex { wdRed }
    public enum WdLineStyle { wdLineStyleSingle }
    public enum WdLineWidth { wdLineWidth050pt }
    public enum WdBorderType
    {
        wdBorderTop, wdBorderLeft, wdBorderBottom, wdBorderRight,
        wdBorderHorizontal, wdBorderVertical, wdBorderDiagonalDown, wdBorderDiagonalUp,
    }
    public enum WdCellVerticalAlignment { wdCellAlignVerticalCenter }
    public enum WdParagraphAlignment { wdAlignParagraphCenter }

    public interface _Application
    {
        bool Visible { get; set; }
        Documents Documents { get; }
        Selection Selection { get; }
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class ApplicationClass : _Application
    {
        public ApplicationClass()
        {
            // REGDB_E_CLASSNOTREG, as COM reports for an application that is not installed.
            throw new COMException("Microsoft Word is not installed.", unchecked((int)0x80040154));
        }

        public bool Visible { get; set; }
        /// <summary>
        /// Documents and Selection are get-only auto-properties that stay null in this stub, unlike
        /// Word, which returns the open documents collection and the current selection.
        /// </summary>
        public Documents Documents { get; }
        public Selection Selection { get; }
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    public interface Documents
    {
        _Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible);
        _Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform);
    }

    public interface _Document
    {
        Range Content { get; }
        Tables Tables { get; }
        bool Saved { get; set; }
        Range Range(ref object Start, ref object End);
        void Save();
        void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks);
        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public interface Range
    {
        string Text { get; set; }
        ParagraphFormat ParagraphFormat { get; }
        void Select();
        void Copy();
        void Paste();
    }

    public interface Selection
    {
        Cells Cells { get; }
        ParagraphFormat ParagraphFormat { get; }
    }

    public interface ParagraphFormat
    {
        WdParagraphAlignment Alignment { get; set; }
    }

    public interface Cells
    {
        WdCellVerticalAlignment VerticalAlignment { get; set; }
    }

    public interface Tables
    {
        Table this[int Index] { get; }
        Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior);
    }

    public interface Table
    {
        Borders Borders { get; }
        Rows Rows { get; }
        Columns Columns { get; }
    }

    public interface Borders
    {
        Border this[WdBorderType Index] { get; }
        WdColor InsideColor { get; set; }
        WdColor OutsideColor { get; set; }
        WdColorIndex InsideColorIndex { get; set; }
        WdColorIndex OutsideColorIndex { get; set; }
        WdLineStyle InsideLineStyle { get; set; }
        WdLineStyle OutsideLineStyle { get; set; }
        WdLineWidth InsideLineWidth { get; set; }
        WdLineWidth OutsideLineWidth { get; set; }
    }

    public interface Border
    {
        WdColor Color { get; set; }
    }

    public interface Rows
    {
        int Count { get; }
        Row this[int Index] { get; }
    }

    public interface Row
    {
        float Height { get; set; }
    }

    public interface Columns
    {
        int Count { get; }
        Column this[int Index] { get; }
    }

    public interface Column
    {
        float Width { get; set; }
    }
}
