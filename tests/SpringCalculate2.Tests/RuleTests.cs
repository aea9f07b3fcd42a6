/*
 * Tests the option formula Parser, the input checks the main window makes before calculating, and
 * the refusals of the option and material file readers. Formulas are evaluated by
 * actExecuteExpression and only syntax-checked by actCheckExpression. Each result or error comes
 * back through prStatus. The window cases change one control from its defaults and expect exactly
 * one message and an empty grid.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SpringCalculate2.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// The three results work out only with D = 10, d = 1 and N = 5. For example, (5+1)*1 = 6,
        /// 10-1 = 9, and 10/2 + 5^2 = 30, which also shows that ^ is read as a power.
        /// </summary>
        [Theory]
        [InlineData("(N+1)*d", 6.0)]
        [InlineData("D-d", 9.0)]
        [InlineData("D/2+N^2", 30.0)]
        public void ParserEvaluatesOptionFormulas(string formula, double expected)
        {
            var parser = new Parser();
            parser.actExecuteExpression(10, 1, 5, formula);
            Assert.Equal(Parser.StatusCode.Success, parser.prStatus);
            // The answer is compared to 9 decimal places.
            Assert.Equal(expected, parser.getAnswer(), 9);
        }

        [Theory]
        [InlineData("D+*d", "ErrorWOperators")]
        [InlineData("(D+d", "ErrorParenthesisNumber")]
        [InlineData("D+x", "ErrorIllegalLetter")]
        public void ParserChecksRefuseBadFormulas(string formula, string expected)
        {
            // The check takes no values and judges only the form of the formula.
            var parser = new Parser();
            parser.actCheckExpression(formula);
            Assert.Equal(expected, parser.prStatus.ToString());
        }

        /// <summary>
        /// These errors come out of evaluation, where a division by zero or a number with two dots
        /// is refused.
        /// </summary>
        [Theory]
        [InlineData("D/0", "ErrorDivideByZero")]
        [InlineData("1.2.3+d", "ErrorWDots")]
        public void ParserEvaluationRefusesBadFormulas(string formula, string expected)
        {
            var parser = new Parser();
            parser.actExecuteExpression(10, 1, 5, formula);
            Assert.Equal(expected, parser.prStatus.ToString());
        }

        [Theory]
        [InlineData("tabPageExtension", "textBoxExteLength1", "60", "L1 <= L2 が要件です。")]
        [InlineData("tabPageExtension", "comboBoxExteLoad2", "自動", "P1 P2 少なくとも一方は数値入力が必要です。")]
        [InlineData("tabPageCompression", "textBoxCompHeight1", "20", "H1 >= H2 が要件です。")]
        [InlineData("tabPageTorsion", "textBoxTorsAngle1", "30", "A1 >= A2 が要件です。")]
        [InlineData("tabPageTorsion", "textBoxCoilDiaMax", "200", "コイル直径の範囲が広すぎます。 (100 以下)")]
        public void InputChecksRefuseTheCalculation(string tabPage, string control, string text, string message)
        {
            using (var form = Ui.StartMain())
            {
                Ui.SelectTab(form, tabPage);
                ((Control)typeof(formMain).GetField(control, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form)).Text = text;
                Assert.Equal(new[] { message }, Ui.Click(form, "buttonCalculate_Click"));
                Assert.Empty(Ui.Grid(form).Rows);
            }
        }

        [Fact]
        public void OptionReaderRefusesAFileOfAnotherType()
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".opt");
            // A material file is given the option extension, and the option reader rejects it by
            // its content.
            File.Copy(Path.Combine(Application.StartupPath, "material", "ピアノ線.mat"), file);
            var error = Assert.Throws<System.Exception>(() => new XmlFile(XmlFile.Mode.ReadOpt).readTableValuesFromFile(file));
            Assert.Equal("ファイルが正しくありません。", error.Message);
        }

        [Fact]
        public void MaterialReaderRefusesAFileWithAMissingItem()
        {
            var dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            var text = File.ReadAllText(Path.Combine(Application.StartupPath, "material", "ピアノ線.mat"));
            // The copy keeps the shipped file name, so only the removed default_index element sets
            // it apart from the shipped file.
            File.WriteAllText(Path.Combine(dir, "ピアノ線.mat"), text.Replace("<default_index>0</default_index>", ""));
            var error = Assert.Throws<System.Exception>(() => new MaterialDataXmlFile().readMaterialDataFile(Path.Combine(dir, "ピアノ線.mat"), 1));
            Assert.Contains("項目不足があり不適合です。", error.Message);
        }
    }
}
