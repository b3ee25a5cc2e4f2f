/*
 * Checks the label record TFF_Etikett and the '|' field helpers of netfunc on cases whose expected
 * values are spelt out. Most tests build a fresh label through Label(), set a few fields or a
 * product code, call one method and compare the resulting fields. One test carries a whole label
 * through get_string and Insertstr; the last reads and writes fields of '|' lines directly.
 */
using System;
using FFEtikett;
using Xunit;

namespace vlpgm.Tests
{
    // The label record's rules the editor and the queue rest on.
    public class LabelRecordTests
    {
        /// <summary>
        /// The test environment is started and disposed before the label is built.
        /// </summary>
        static TFF_Etikett Label() { TestEnv.Start().Dispose(); return new TFF_Etikett(null); }

        [Fact]
        public void get_string_and_Insertstr_carry_every_field_through_the_queue_line()
        {
            var a = Label();
            a.ff_cse_name1 = "Erika Muster"; a.ff_cse_zip = "10115"; a.ff_ca_id = 33; a.ff_pos_weight = 2.5f; a.ff_productcode = "#l";
            var b = new TFF_Etikett(null);
            b.ff_cse_town = "Alt";
            // Every field is overwritten, so b's town "Alt" comes back as a's empty town and the
            // lower-case "#l" comes back as "#L".
            b.Insertstr(a.get_string());
            Assert.Equal("Erika Muster|10115|33|2.5|#L|", b.ff_cse_name1 + "|" + b.ff_cse_zip + "|" + b.ff_ca_id + "|" + b.ff_pos_weight.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + b.ff_productcode + "|" + b.ff_cse_town);
            // A line that is not a label still leaves name1 empty rather than keeping "Erika
            // Muster".
            b.Insertstr("kein Label|x|");
            Assert.Equal("", b.ff_cse_name1);
        }

        [Theory]
        [InlineData("ff_cse_name1", "  Muster GmbH ", "Muster GmbH")]
        [InlineData("FF_CSE_STREET", "Zeile1\r\nZeile2", "Zeile1¬Zeile2")]
        [InlineData("ff_pos_weight", "1,5", "1.50")]
        [InlineData("ff_pos_weight", "1.5", "1.50")]
        [InlineData("ff_ca_id", "33", "33")]
        public void setvalue_and_getvalue_go_by_field_name(string name, string value, string expected)
        {
            var l = Label();
            Assert.True(l.setvalue(name, value));
            // Field names match in any case. Values are trimmed, line breaks become '¬' and the
            // weight gets two decimals. The comma is replaced because the decimal separator may
            // follow the culture.
            Assert.Equal(expected, l.getvalue(name + " 30").Replace(',', '.'));
        }

        [Fact]
        public void setvalue_of_an_unknown_field_answers_false()
        {
            Assert.False(Label().setvalue("ff_gibtsnicht", "1"));
        }

        [Theory]
        [InlineData("DE-12345", "DE", "12345")]
        [InlineData("d-12345", "DE", "12345")]
        [InlineData("A-1010", "AT", "1010")]
        [InlineData("X-999", "X", "999")]
        [InlineData("123", "", "123")]
        [InlineData("12345", "", "12345")]
        public void check_cse_zip_splits_a_country_prefix_off_the_zip(string zip, string cc, string rest)
        {
            // "d-" and "A-" become DE and AT, while the unknown "X" is kept as it stands. A zip
            // without a dash leaves the country empty.
            var l = Label();
            l.ff_cse_cc = ""; l.ff_cse_zip = zip;
            l.check_cse_zip();
            Assert.Equal(cc + "|" + rest, l.ff_cse_cc + "|" + l.ff_cse_zip);
        }

        [Theory]
        [InlineData("aced", "+bb", "acbbed")]
        [InlineData("ac", "+ff", "acff")]
        [InlineData("", "+ce", "ce")]
        [InlineData("aced", "+ed", "aced")]
        [InlineData("aced", "+e", "aced")]
        [InlineData("acedff", "-ed", "acff")]
        [InlineData("acedff", "-e*", "acff")]
        [InlineData("aceded", "-e*", "ac")]
        public void product_codes_are_inserted_in_order_and_deleted(string code, string op, string expected)
        {
            // Codes are two letters. "+bb" lands between "ac" and "ed", a code already present or
            // a single letter adds nothing, and "e*" deletes every code starting with e.
            var l = Label();
            l.ff_productcode = code;
            if (op[0] == '+') l.ffinsert(op.Substring(1)); else l.ffdelete(op.Substring(1));
            Assert.Equal(expected, l.ff_productcode);
        }

        [Theory]
        [InlineData("edff", "ff", true)]
        [InlineData("edff", "df", false)]
        [InlineData("edff", "e*", true)]
        [InlineData("edff", "f?", true)]
        [InlineData("edff", "c*", false)]
        [InlineData("", "ed", false)]
        public void ffincludes_looks_at_whole_two_letter_codes(string code, string search, bool expected)
        {
            // "df" is false although "edff" contains it, because only whole two-letter codes
            // count.
            var l = Label();
            l.ff_productcode = code;
            Assert.Equal(expected, l.ffincludes(search));
        }

        // The '|' field helpers the server's lists are read with: an empty line has empty fields, a field set in an
        // empty line is its text, and a name the header line does not hold has no field number.
        [Fact]
        public void the_field_helpers_take_an_empty_line_and_a_missing_name()
        {
            TestEnv.Start().Dispose();
            var nf = netfunc.Units.netfunc.glnetfunc;
            Assert.Equal("", nf.str_getfield("", '|', 1));
            string line = "";
            nf.str_setfield(ref line, '|', 2, "x");
            Assert.Equal("x", line);
            // Field numbers count from 1, and 0 means the name is not there.
            Assert.Equal(new[] { 2, 0 }, new[] { nf.str_getfieldno("ID|NAME|ORT|", '|', "name"), nf.str_getfieldno("ID|NAME|ORT|", '|', "PLZ") });
        }
    }
}
