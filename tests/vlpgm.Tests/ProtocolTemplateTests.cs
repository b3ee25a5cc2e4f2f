/*
 * Checks how TIFTMIN fills protocol templates from a label and evaluates IF lines against it, with
 * every case built on the same label from Label().
 */
using FFEtikett;
using IFTMIN;
using Xunit;

namespace vlpgm.Tests
{
    // The print protocol's templates ([PROTOKOLL] PROTFILENAME/DEFSTR) are filled through TIFTMIN.line_filldata.
    public class ProtocolTemplateTests
    {
        /// <summary>
        /// One colli of one to DE, weighing 12.5 with dimension 30x20x10, so each expected output
        /// can be traced; for example, 30·20·10 gives the volume 6000.
        /// </summary>
        static TFF_Etikett Label()
        {
            // As WhereDialog does, the main form is made and freed first, so the program's globals
            // exist before a label is built.
            TestEnv.Start().Dispose();
            var l = new TFF_Etikett(null);
            l.setdefaults();
            l.ff_ca_id = 5; l.ff_cse_name1 = "Erika Muster"; l.ff_cse_zip = "10115"; l.ff_cse_cc = "DE"; l.ff_pos_identcode = "LX1000";
            l.ff_pos_weight = 12.5f; l.ff_productcode = "ab"; l.ff_spmt_colli_count = 1; l.ff_pos_no = 1; l.ff_pos_dimension = "30x20x10";
            return l;
        }

        [Theory]
        [InlineData("$ff_pos_identcode;$ff_cse_name1", "LX1000;Erika Muster")]
        [InlineData(@"D:\prot\$ff_cse_zip\log.txt", @"D:\prot\10115\log.txt")]
        [InlineData("$ff_pos_weight[#0.00]", "12.50")]
        [InlineData("$ff_pos_weight[0000V00]", "001250")]
        [InlineData("$ff_cse_name1[<5]|", "Erika|")]
        [InlineData("$ff_cse_zip[8]|", "10115   |")]
        [InlineData("REM $ff_cse_name1", "REM $ff_cse_name1")]
        [InlineData("$ff_pos_volume", "6000.0000")]
        public void line_filldata_fills_placeholders_and_formats(string template, string expected)
        {
            var s = template;
            // The template is filled in place through ref. The mask [0000V00] turns 12.5 into
            // 001250: four integer digits and two decimals with no point. [<5] keeps five
            // characters and [8] pads to eight.
            new TIFTMIN().line_filldata(ref s, 0, Label());
            Assert.Equal(expected, s);
        }

        [Theory]
        [InlineData("IF AUSLAND", false)]
        [InlineData("IF NOT AUSLAND", true)]
        [InlineData("IF CODE ab AND NOT MEHRCOLLI", true)]
        [InlineData("IF NOTCODE ab", false)]
        [InlineData("IF MEHRCOLLI OR LASTCOLLI", true)]
        [InlineData("IF EMPTY(ff_cse_name2)", true)]
        [InlineData("IF EMPTY(ff_cse_name1) OR WIEDERHOLUNGSDRUCK", false)]
        public void parse_if_evaluates_conditions_on_the_label(string line, bool expected)
        {
            // Country DE makes AUSLAND false, and the single colli is the last one, so LASTCOLLI
            // holds while MEHRCOLLI does not.
            Assert.Equal(expected, new TIFTMIN().parse_if(line, Label()));
        }
    }
}
