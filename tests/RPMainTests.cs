/*
 * Each test gets a fresh RPMain, shown by the constructor, and Dispose then disposes every open
 * form so that windows from one test never leak into the next. Helpers find controls anywhere in a
 * form's tree by name and drive the main window's mode box, input box and enter button in that
 * order. The Settings test answers a modal dialog from an Application.Idle handler, because the
 * click that opens the dialog does not return until the dialog closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono wants one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RolePlay_Manager.Tests
{
    /// <summary>
    /// Drives the real forms as a user does: controls are found by their designer names, filled
    /// in and clicked, and the board is read back.
    /// </summary>
    public class RPMainTests : IDisposable
    {
        private readonly RPMain main = new RPMain();

        public RPMainTests()
        {
            main.Show();
        }

        public void Dispose()
        {
            // ToList takes a snapshot first, because disposing a form removes it from
            // Application.OpenForms while that collection is being walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws if no control, or more than one, has this name, so a renamed designer
            // control fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        private void Enter(string mode, string text)
        {
            // The mode is set before the click because it decides the wrapping, for example
            // Narrative with "Joe arrives" gives "//Joe arrives//" followed by two newlines.
            Find<ComboBox>(main, "cbInputMode").Text = mode;
            Find<TextBox>(main, "txtInput").Text = text;
            Find<Button>(main, "btnEnter").PerformClick();
        }

        private string Board
        {
            get { return Find<RichTextBox>(main, "rtxtRPBoard").Text; }
        }

        [Fact]
        public void NarrativeLineIsWrappedInItsMarkerAndClearsTheInput()
        {
            Enter("Narrative", "Joe arrives");

            Assert.Equal("//Joe arrives//\n\n", Board);
            Assert.Equal("", Find<TextBox>(main, "txtInput").Text);
        }

        [Fact]
        public void ActionLineIsWrappedInItsMarker()
        {
            Enter("Action", "Joe hits Bob");

            Assert.Equal("**Joe hits Bob**\n\n", Board);
        }

        [Fact]
        public void SpeechLineUsesTheActorAddedInSpeechMode()
        {
            ComboBox mode = Find<ComboBox>(main, "cbInputMode");
            ComboBox actors = Find<ComboBox>(main, "cbActor");
            TextBox actor = Find<TextBox>(main, "txtActor");
            Assert.False(actors.Visible);

            // Switching to Speech shows the actor box, the actor list and the add button, which
            // are hidden before this.
            mode.SelectedIndex = mode.Items.IndexOf("Speech");
            Assert.True(actors.Visible && actor.Visible && Find<Button>(main, "btnAddActor").Visible);
            actor.Text = "Joe";
            Find<Button>(main, "btnAddActor").PerformClick();
            Assert.Equal(new object[] { "Joe" }, actors.Items.Cast<object>());
            Assert.Equal("", actor.Text);
            actors.SelectedIndex = 0;
            Enter("Speech", "hi");

            Assert.Equal("Joe : hi\n\n", Board);
            mode.SelectedIndex = mode.Items.IndexOf("Narrative");
            Assert.False(actors.Visible || actor.Visible);
        }

        [Fact]
        public void EnterSettingsStoresTheCheckedMarkersForLaterLines()
        {
            Enter("Narrative", "before");
            // drive starts as null so that the lambda can refer to itself and unhook itself from
            // Application.Idle.
            EventHandler drive = null;
            drive = (sender, e) =>
            {
                Settings settings = Application.OpenForms.OfType<Settings>().FirstOrDefault();
                // Idle may fire before the dialog exists, so the handler keeps waiting until a
                // Settings form is open.
                if (settings == null)
                {
                    return;
                }
                // Unhooked at once so that it acts on only one dialog and never runs in later
                // tests.
                Application.Idle -= drive;
                Assert.True(settings.Modal);
                TextBox speechCustom = Find<TextBox>(settings, "txtSpeechCustom");
                TextBox actionCustom = Find<TextBox>(settings, "txtActionCustom");
                Find<RadioButton>(settings, "rbSpeechCustom").Checked = true;
                Assert.True(speechCustom.Enabled);
                speechCustom.Text = "~";
                Assert.Equal("Joe ~ Arrived", Find<Label>(settings, "lblSpeech").Text);
                Find<RadioButton>(settings, "rbNarrative2").Checked = true;
                Assert.Equal("~Joe has arrived in the stadium~", Find<Label>(settings, "lblNarrative").Text);
                Find<RadioButton>(settings, "rbActionCustom").Checked = true;
                // Choosing a preset after Custom disables the custom action box again.
                Find<RadioButton>(settings, "rbAction2").Checked = true;
                Assert.False(actionCustom.Enabled);
                Find<Button>(settings, "btnEnter").PerformClick();
            };
            Application.Idle += drive;

            // PerformClick returns only after the modal dialog closes, which drive does by
            // clicking the dialog's enter button.
            Find<Button>(main, "btnSettings").PerformClick();
            Enter("Narrative", "text");
            Enter("Action", "kick");
            Enter("Speech", "hi");

            Assert.Empty(Application.OpenForms.OfType<Settings>());
            // The first line keeps the default marker because it was entered before the settings
            // changed, and the speech line shows "Actor" because no actor was added in this test.
            Assert.Equal("//before//\n\n~text~\n\n*kick*\n\nActor ~ hi\n\n", Board);
        }

        [Fact]
        public void PreviewShowsTheBoardWithoutBlockingTheMainWindow()
        {
            Enter("Narrative", "Joe arrives");
            Enter("Action", "Joe hits Bob");
            Find<Button>(main, "btnPreview").PerformClick();
            // Clicked twice to show that a second preview can open while the first is still open.
            Find<Button>(main, "btnPreview").PerformClick();

            PreviewPage[] previews = Application.OpenForms.OfType<PreviewPage>().ToArray();
            Assert.Equal(2, previews.Length);
            Assert.Equal("Preview", previews[1].Text);
            Assert.Equal(Board, Find<RichTextBox>(previews[1], "rtxtPreview").Text);
        }

        [Fact]
        public void ClosingTheMainWindowClosesThePreviews()
        {
            Find<Button>(main, "btnPreview").PerformClick();
            PreviewPage preview = Application.OpenForms.OfType<PreviewPage>().Single();

            // Closing the main window must also dispose the previews, leaving no open form.
            main.Close();

            Assert.True(preview.IsDisposed);
            Assert.Empty(Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void EnterWhileTheModeBoxShowsSettingsAppendsNothing()
        {
            // No mode is picked here, so the mode box still shows Settings, and enter adds nothing
            // and keeps the input text.
            Find<TextBox>(main, "txtInput").Text = "lost";
            Find<Button>(main, "btnEnter").PerformClick();

            Assert.Equal("", Board);
            Assert.Equal("lost", Find<TextBox>(main, "txtInput").Text);
        }
    }
}
