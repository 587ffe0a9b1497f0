using System.IO;
using System.Security;
using System.Text;
using REVEXplusPC_MUI;

// MUIBase holds its language source in static fields, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace REVEXplusPC.Tests
{
    /// <summary>Writes a small language source (CZ, EN) with the given key, Czech, English triples and loads it.</summary>
    static class Languages
    {
        public static void Load(params string[] keyCzEn)
        {
            StringBuilder xml = new StringBuilder("<lng><usedlng><lng_code>CZ</lng_code><lng_desc>Cesky</lng_desc></usedlng>"
                + "<usedlng><lng_code>EN</lng_code><lng_desc>English</lng_desc></usedlng>");
            for (int i = 0; i < keyCzEn.Length; i += 3)
                xml.AppendFormat("<srctable><lngcode>{0}</lngcode><LNG_CZ>{1}</LNG_CZ><LNG_EN>{2}</LNG_EN></srctable>",
                    keyCzEn[i], SecurityElement.Escape(keyCzEn[i + 1]), SecurityElement.Escape(keyCzEn[i + 2]));
            string path = Path.Combine(Path.GetTempPath(), "revex-tests.lngsrc.xml");
            File.WriteAllText(path, xml.Append("</lng>").ToString());
            MUIBase.InitializeSource(path);
            MUIBase.SelectedLanguageCode = "EN";
        }
    }
}
