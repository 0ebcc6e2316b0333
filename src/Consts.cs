using System.Runtime.InteropServices;

namespace Lanrinix.WordConnector
{
    /// <summary>
    /// Word constant values used in late-bound calls; they must match Word's own numbers.
    /// </summary>
    [ComVisible(false)]
    public static class Consts
    {
        public enum WdAlignRow
        {
            wdAlignRowLeft = 0,//{ Text is left-aligned in each cell. }
            wdAlignRowCenter = 1,//{ Text is centered in each cell. }
            wdAlignRowRight = 2,//{ Text is right-aligned in each cell. }
        }

        public enum WdUnits
        {
            wdCharacter = 1, //{ Character. }
            wdWord = 2, //{ Word. }
            wdSentence = 3, //{ Sentence. }
            wdParagraph = 4, //{ Paragraph. }
            wdLine = 5, //{ Line. }
            wdStory = 6, //{ Story. }
            wdScreen = 7, //{ Screen. }
            wdSection = 8, //{ Section. }
            wdColumn = 9, //{ Column. }
            wdRow = 10, //{ Row. }
            wdWindow = 11, //{ Window. }
            wdCell = 12, //{ Cell. }
            wdCharacterFormatting = 13, //{ Character formatting. }
            wdParagraphFormatting = 14, //{ Paragraph formatting. }
            wdTable = 15, //{ Table. }
            wdItem = 16, //{ The selection. }  
        }

        public enum WdGoToItem
        {
            /// <summary>
            /// The bookmark target is -1, not next in sequence.
            /// </summary>
            wdGoToBookmark = -1, //Bookmark.
            wdGoToComment = 6, //Comment.
            wdGoToEndnote = 5, //Endnote.
            wdGoToEquation = 10, //Equation.
            wdGoToField = 7, //Field.
            wdGoToFootnote = 4, //Footnote.
            wdGoToGrammaticalError = 14, //Grammatical error.
            wdGoToGraphic = 8, //Graphic.
            wdGoToHeading = 11, //Heading.
            wdGoToLine = 3, //Line.
            wdGoToObject = 9, //Visual Basic object.
            wdGoToPage = 1, //Page.
            wdGoToPercent = 12, //Percent.
            wdGoToProofreadingError = 15, //Proofreading error.
            wdGoToSection = 0, //Section.
            wdGoToSpellingError = 13, //Spelling error.
            wdGoToTable = 2, //Table.
        }

        public enum WdViewType
        {
            wdNormalView = 1, //{ Normal. }
            wdOutlineView = 2, //{ Outline. }
            wdPrintView = 3, //{ Print view. }
            wdPrintPreview = 4, //{ Print preview. }
            /// <summary>
            /// AddInDocument and AddInDocumentEnd need master view to reach Subdocuments.
            /// </summary>
            wdMasterView = 5, //This constant is obsolete and is provided only for backwards compatibility. }
            wdWebView = 6, //{ Web Layout view. }
            wdReadingView = 7, //Reading view used to display and enter minimal information, such as when Microsoft® Office Word 2007 is used as an e-mail editor. }
        }
    }
}
