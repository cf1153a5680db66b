/*
 * Checks the PDF export. One test writes the searched grid through Form.WritePdf, and the other
 * builds a page directly with the pdfEvents page event at 12 point. Both read the page content
 * back with iTextSharp's content parser and compare string operands as hex. This is because
 * Identity-H text is stored as two-byte glyph numbers, not as characters. Encode turns the
 * expected text into the same hex with the same embedded font. The PDFs are written beside DbPath
 * and deleted after reading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace Ixverio.Tests
{
    public class PdfTests : FormTest
    {
        private static readonly BaseFont font = BaseFont.CreateFont(
            "/usr/share/fonts/opentype/ipafont-gothic/ipag.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);

        /// <summary>Identity-H の文字列はグリフ番号の2バイトずつ (TrueTypeフォントの GetMetricsTt の先頭)</summary>
        private static string Encode(string text)
        {
            // GetMetricsTt is looked up on the font's runtime type, because BaseFont does not
            // declare it. Each char gives one four-digit hex group, so a two-character string
            // gives eight hex digits.
            var metrics = font.GetType().GetMethod("GetMetricsTt");
            return string.Concat(text.Select(c => ((int[])metrics.Invoke(font, new object[] { (int)c }))[0].ToString("X4")));
        }

        /// <summary>ページの内容の文字列をすべて16進でつないだもの</summary>
        private static string PageStrings(PdfReader reader, int page)
        {
            var parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(page)));
            var operands = new List<PdfObject>();
            var text = new StringBuilder();
            // Parse fills operands with one operator's operands, with the operator itself last,
            // and returns an empty list at the end of the stream.
            while (parser.Parse(operands).Count > 0)
            {
                foreach (PdfObject operand in operands)
                {
                    // Strings inside an array, as TJ uses them, are flattened so that text written
                    // with spacing adjustments is also found.
                    IEnumerable<PdfObject> parts = operand is PdfArray array ? array.ArrayList : new List<PdfObject> { operand };
                    foreach (PdfString part in parts.OfType<PdfString>())
                    {
                        text.Append(BitConverter.ToString(part.GetBytes()).Replace("-", ""));
                    }
                }
            }
            return text.ToString();
        }

        [Fact]
        public void PdfOfTheGridHasItsRowsWithPageHeaderAndFooter()
        {
            Choose("選手権", "東京");
            Click("btnKensaku");
            string path = Path.ChangeExtension(DbPath, ".pdf");

            Form.WritePdf(path);

            var reader = new PdfReader(path);
            Assert.Equal(1, reader.NumberOfPages);
            string page = PageStrings(reader, 1);
            Assert.Contains(Encode("選手権 検索"), page);
            Assert.Contains(Encode("© Copyright 2012 高校野球データベース"), page);
            Assert.Contains(Encode(" Page: 1"), page);
            Assert.Contains(Encode("勝利校"), page);
            Assert.Contains(Encode("浦和東"), page);
            reader.Close();
            File.Delete(path);
        }

        /// <summary>フォントが大きくても、フッターの著作権表示はページの中に出る</summary>
        [Fact]
        public void FooterCopyrightStaysOnThePageWithALargerFont()
        {
            string path = Path.ChangeExtension(DbPath, ".pdf");
            var doc = new Document(PageSize.A4);
            using (var fs = new FileStream(path, FileMode.Create))
            {
                // Only a blank paragraph is added, so the page holds little more than what the
                // page event writes.
                PdfWriter.GetInstance(doc, fs).PageEvent = new pdfEvents { headerTitle = "選手権 検索", footerTitle = "高校野球データベース", fnt = new Font(font, 12) };
                doc.Open();
                doc.Add(new Paragraph(" "));
                doc.Close();
            }

            // 著作権表示の行を書く直前のテキスト行列 (Tm) の y
            var reader = new PdfReader(path);
            var parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(1)));
            var operands = new List<PdfObject>();
            float y = 0, copyright = -1;
            while (parser.Parse(operands).Count > 0)
            {
                string op = operands[operands.Count - 1].ToString();
                if (op == "Tm") y = ((PdfNumber)operands[5]).FloatValue;
                if (op == "Tj" && BitConverter.ToString(((PdfString)operands[0]).GetBytes()).Replace("-", "").StartsWith(Encode("© Copyright"))) copyright = y;
            }
            reader.Close();
            File.Delete(path);
            // The line counts as inside the page when its y lies between 0 and the A4 height.
            Assert.InRange(copyright, 0, PageSize.A4.Height);
        }
    }
}
