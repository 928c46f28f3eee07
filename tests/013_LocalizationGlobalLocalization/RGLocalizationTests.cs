using Xunit;

namespace Tests.Localization
{
    public class RGLocalizationTests
    {
        [Fact]
        public void Key_gives_its_plain_words_and_command_names_stay_one_word()
        {
            Assert.Equal("Select Objects", RGLocalization.Localize.sSelect_Objects);
            Assert.Equal("GemStudio", RGLocalization.Common.comGemStudio);
        }

        [Fact]
        public void Key_shared_with_LocalizationGlobal_has_the_same_text()
        {
            Assert.Equal("OPTIONS", RGLocalization.Localize.sOptions);
            Assert.Equal(LocalizationGlobal.Localization.Localize.sOptions, RGLocalization.Localize.sOptions);
        }

        [Fact]
        public void Format_key_takes_the_caller_value()
        {
            // As UserFolderManagerDlg asks before deleting a user file.
            Assert.Equal("Do you want to delete permanently Ring.3dm?",
                string.Format(RGLocalization.Localize.Do_you_want_to_delete_permanently__0__, "Ring.3dm"));
        }
    }
}
