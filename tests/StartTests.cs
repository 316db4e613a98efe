/*
 * Starts the whole add-in through AddInStart, disposed at the end of each test, and checks the
 * panes it creates and the dictionaries they receive. Each test first prepares the dictionary
 * archives with the Archives helpers: all of them, none, only the CJKVI variants, or changed
 * contents after a first start. The dictionary checks read private fields by name and look up
 * fixed entries (hello, 万 and its variant), so they rest on what those archives hold.
 */
using System;
using System.Windows.Forms;
using Phonetic_Excel_Addin;
using PhoneticKeyboard;
using ScalarInputUserControl;
using Xunit;
using Office = Microsoft.Office.Core;

namespace Phonetic.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheFivePanesInPaneIndexOrderWithTheirDictionariesLoaded()
        {
            Archives.All();
            using (var start = new AddInStart())
            {
                var panes = start.AddIn.CustomTaskPanes;
                // Indexed by PaneIndex value, so this array's order has to follow the enum.
                Type[] expected = { typeof(UnicodeScalarUserControl), typeof(PhoneticKeyboardUserControl), typeof(PhoneticDictUserControl), typeof(SentenceUserControl), typeof(FlashcardsUserControl_Excel) };
                // One pane for each PaneIndex member.
                Assert.Equal(Enum.GetValues(typeof(PaneIndex)).Length, panes.Count);
                foreach (PaneIndex index in Enum.GetValues(typeof(PaneIndex)))
                {
                    Assert.IsType(expected[(int)index], panes[(int)index].Control);
                    Assert.True(panes[(int)index].Visible);
                    Assert.True(panes[(int)index].Control.Visible);
                }
                // Only the keyboard pane's dock position is checked, and it must be at the bottom.
                Assert.Equal(Office.MsoCTPDockPosition.msoCTPDockPositionBottom, panes[(int)PaneIndex.PhoneticScreenKeyBoard].DockPosition);

                UserControl dictionary = start.Pane<PhoneticDictUserControl>(PaneIndex.PhoneticDictionary);
                UserControl sentence = start.Pane<SentenceUserControl>(PaneIndex.SetenceAnalyzer);
                // The dictionary and sentence panes each hold all three dictionaries, and the
                // flashcard pane holds the pronunciation one.
                foreach (UserControl pane in new[] { dictionary, sentence })
                {
                    Assert.Equal("həlóʊ", Ui.Field<PhoneticDictionary.PhoneticDict>(pane, "_cmu").Dict["hello"]);
                    Assert.Equal("wàn", Ui.Field<PhoneticDictionary.PhoneticDictUnihan>(pane, "_unihan").Mandarin["万"]);
                    Assert.Equal("萬", Ui.Field<PhoneticDictionary.VariantsDict>(pane, "_variants").CjkviSimplified["万"]);
                }
                var flashcards = start.Pane<FlashcardsUserControl_Excel>(PaneIndex.FlashcarsExcel);
                Assert.Equal("həlóʊ", Ui.Field<PhoneticDictionary.PhoneticDict>(flashcards, "_cmu").Dict["hello"]);
            }
        }

        [Fact]
        public void ArchivesAreExtractedOnceAndReusedOnTheNextStart()
        {
            // The first start works from the full archives and is disposed right away.
            Archives.All();
            new AddInStart().Dispose();
            // The archives now hold another reading and another variant, so data taken from them
            // would fail the checks below.
            Archives.Cmu("hello HH EH1 L OW1\n");
            Archives.Unihan("U+4E07\tkMandarin\tmò\n", "");
            Archives.Cjkvi("万,cjkvi/simplified,丏\n", "");

            // The second start still shows the first archives' values, wàn and 萬, not mò or 丏.
            using (var start = new AddInStart())
            {
                var dictionary = start.Pane<PhoneticDictUserControl>(PaneIndex.PhoneticDictionary);
                Assert.Equal("həlóʊ", Ui.Field<PhoneticDictionary.PhoneticDict>(dictionary, "_cmu").Dict["hello"]);
                Assert.Equal("wàn", Ui.Field<PhoneticDictionary.PhoneticDictUnihan>(dictionary, "_unihan").Mandarin["万"]);
                Assert.Equal("萬", Ui.Field<PhoneticDictionary.VariantsDict>(dictionary, "_variants").CjkviSimplified["万"]);
                var flashcards = start.Pane<FlashcardsUserControl_Excel>(PaneIndex.FlashcarsExcel);
                Assert.Equal("həlóʊ", Ui.Field<PhoneticDictionary.PhoneticDict>(flashcards, "_cmu").Dict["hello"]);
            }
        }

        [Fact]
        public void WithoutArchivesTheStartOpensAndTheDictionaryPaneSaysNoDictionaryIsLoaded()
        {
            Archives.Clear();
            using (var start = new AddInStart())
            {
                var dictionary = start.Pane<PhoneticDictUserControl>(PaneIndex.PhoneticDictionary);
                Ui.Field<TextBox>(dictionary, "textBoxTargetWord").Text = "hello";
                // With no archives the pane answers a lookup with this message, spelled as the
                // pane spells it.
                Assert.Equal("No Pronuciation Dict Loaded", Ui.Field<TextBox>(dictionary, "textBoxPronunciation").Text);
            }
        }

        [Fact]
        public void VariantsLoadFromTheCjkviArchiveAlone()
        {
            Archives.Clear();
            // Only the variants archive is present, with an empty second argument.
            Archives.Cjkvi("万,cjkvi/simplified,萬\n", "");
            using (var start = new AddInStart())
            {
                foreach (UserControl pane in new UserControl[] { start.Pane<PhoneticDictUserControl>(PaneIndex.PhoneticDictionary), start.Pane<SentenceUserControl>(PaneIndex.SetenceAnalyzer) })
                {
                    // Both panes get the variant even though no pronunciation archive exists.
                    Assert.Equal("萬", Ui.Field<PhoneticDictionary.VariantsDict>(pane, "_variants").CjkviSimplified["万"]);
                }
            }
        }
    }
}
