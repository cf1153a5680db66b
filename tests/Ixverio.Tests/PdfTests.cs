using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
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
            var metrics = font.GetType().GetMethod("GetMetricsTt");
            return string.Concat(text.Select(c => ((int[])metrics.Invoke(font, new object[] { (int)c }))[0].ToString("X4")));
        }

        /// <summary>ページの内容の文字列をすべて16進でつないだもの</summary>
        private static string PageStrings(PdfReader reader, int page)
        {
            var parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(page)));
            var operands = new List<PdfObject>();
            var text = new StringBuilder();
            while (parser.Parse(operands).Count > 0)
            {
                foreach (PdfObject operand in operands)
                {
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
    }
}
