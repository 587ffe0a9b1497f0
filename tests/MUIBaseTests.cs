/*
 * These tests check how MUIBase reads a language source: the language list, label lookup in the
 * selected language, and what happens on a missing key or an unknown code.
 */
using System;
using REVEXplusPC_MUI;
using Xunit;

namespace REVEXplusPC.Tests
{
    public class MUIBaseTests
    {
        [Fact]
        public void ListsLanguagesAndTranslatesTheSelectedCode()
        {
            Languages.Load("MAINFORM_MENU_FILE", "Soubor", "File");

            // Languages are listed in source order, so the first code is CZ.
            Assert.Equal(new[] { "CZ", "EN" }, MUIBase.Languages.Keys);
            Assert.Equal("CZ", MUIBase.GetFirstLanguageCode());
            Assert.Equal("File", MUIBase.GetLabel("MAINFORM_MENU_FILE"));
            MUIBase.SelectedLanguageCode = "CZ";
            Assert.Equal("Soubor", MUIBase.GetLabel("MAINFORM_MENU_FILE"));
        }

        [Fact]
        public void MarksAMissingKeyAndRefusesAnUnknownCode()
        {
            Languages.Load("MAINFORM_MENU_FILE", "Soubor", "File");

            // A missing key comes back as "##" followed by the key.
            Assert.Equal("##NO_SUCH_KEY", MUIBase.GetLabel("NO_SUCH_KEY"));
            Assert.Throws<Exception>(() => MUIBase.SelectedLanguageCode = "DE");
            // The refused code leaves the earlier selection, EN, in place.
            Assert.Equal("EN", MUIBase.SelectedLanguageCode);
        }
    }
}
