using iTextSharp.text;
using iTextSharp.text.pdf;
using System; 


namespace Ixverio
{
    public class pdfEvents : PdfPageEventHelper
    {
        public string headerTitle;
        public string footerTitle;
        public Font fnt;
        public override void OnStartPage(PdfWriter writer, Document document)
        {
            PdfPTable tabHead = new PdfPTable(1);

            PdfPCell cell = new PdfPCell(new Phrase(headerTitle, fnt));
            cell.Border = 0;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            tabHead.AddCell(cell);

            // Added through the document, so the header flows inside the margins as the page's
            // first content.
            document.Add(tabHead);
        }

        public override void OnEndPage(PdfWriter writer, Document document)
        {
            // 著作権表示がページの下端に来るよう、フッターの上端から下端までの行数だけ改行する
            // (ページ番号と著作権表示の2行、セルの余白の分として2行を除く)
            String vs_New_Line = new String('\n', (int)((document.PageSize.Height - 37f) / fnt.Size) - 4);

            PdfPTable tabFoot = new PdfPTable(1);
            // WriteSelectedRows needs an explicit total width, set here to the space between the
            // margins.
            tabFoot.TotalWidth = document.PageSize.Width - document.LeftMargin - document.RightMargin;

            PdfPTable table = new PdfPTable(2);
            PdfPCell cell = new PdfPCell(new Phrase(" Page: " + writer.PageNumber.ToString(), fnt));
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            cell.Colspan = 2;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase(vs_New_Line + "© Copyright 2012 " + footerTitle, fnt));
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            cell.Colspan = 2;
            table.AddCell(cell);

            PdfPCell cellcontainer = new PdfPCell(table);
            tabFoot.AddCell(cellcontainer);

            // Rows 0 to -1 writes every row, with the table's top 37 points below the page top.
            tabFoot.WriteSelectedRows(0, -1, document.LeftMargin, document.PageSize.Height - 37f, writer.DirectContent);
        }
    }
}
