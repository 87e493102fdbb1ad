/*
 * Drives EditQuestionForm through its real controls in xUnit tests: each test opens the form on a
 * question, finds boxes by control name, types text or clicks buttons, then checks the boxes, the
 * question's fields and IfEdited. Save is expected to write into the same question object, turn
 * some separators into semicolons, keep the old value for an empty image size box, and refuse bad
 * input without writing any field. A timer clicks buttons in other open forms so that prompts
 * raised during Save and Exit get answered.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using UniExpQuestionnaire;
using Xunit;

namespace UniExpQuestionnaireTool.Tests
{
    public class EditQuestionFormTests
    {
        /// <summary>
        /// Sets CurrentQuestion before Show so the form's load step can fill its boxes from it;
        /// each test disposes the form itself, except the Exit test, which expects Exit to dispose
        /// it.
        /// </summary>
        private static EditQuestionForm Open(UniExpQuestion question)
        {
            EditQuestionForm tempForm = new EditQuestionForm();
            tempForm.CurrentQuestion = question;
            tempForm.Show();
            return tempForm;
        }

        /// <summary>
        /// Gives every field a non-default value, so each box can be checked on load and a kept old
        /// value, such as ImageWidth 100, can be told apart from zero.
        /// </summary>
        private static UniExpQuestion FullQuestion()
        {
            return new UniExpQuestion
            {
                VariableName = "Q1", Type = "评分题", Text = "How?",
                ImageFile = "./a.png", ImageWidth = 100, ImageHeight = 50,
                VideoFile = "./v.mp4", VideoWidth = 320, VideoHeight = 240, AudioFile = "./s.wav",
                OptionalAnswers = "Yes;No", OptionalScores = "1;0", DefaultAnswer = "No",
                ScalePointNumber = 7, ScaleStartPoint = 1, ScaleLabels = "low;high",
                CorrectAnswers = "Yes", Note = "n"
            };
        }

        [Fact]
        public void Load_ShowsEveryMemberAndLeavesDialogUnedited()
        {
            EditQuestionForm form = Open(FullQuestion());
            string[] expected = { "textBox_VariableName", "Q1", "comboBox_Type", "评分题", "textBox_Text", "How?",
                "textBox_ImageFile", "./a.png", "textBox_ImageWidth", "100", "textBox_ImageHeight", "50",
                "textBox_VideoFile", "./v.mp4", "textBox_VideoWidth", "320", "textBox_VideoHeight", "240",
                "textBox_AudioFile", "./s.wav", "textBox_OptionalAnswers", "Yes;No", "textBox_OptionalScores", "1;0",
                "textBox_DefaultAnswer", "No", "textBox_ScalePointNum", "7", "textBox_ScaleStartPoint", "1",
                "textBox_ScaleLabels", "low;high", "textBox_CorrectAnswer", "Yes", "textbBox_Note", "n" };
            // expected holds name/value pairs, so i steps by two: expected[i] is the control name
            // and expected[i + 1] its text, e.g. i = 0 checks textBox_VariableName against "Q1".
            for (int i = 0; i < expected.Length; i += 2)
            {
                // The string indexer looks a control up by Name among the form's direct children
                // and returns null if none matches, so a renamed control fails here with a
                // NullReferenceException.
                Assert.Equal(expected[i + 1], form.Controls[expected[i]].Text);
            }
            // Index 3 is the item matching the "评分题" type of FullQuestion, the same index the type
            // test uses for it.
            Assert.Equal(3, ((ComboBox)form.Controls["comboBox_Type"]).SelectedIndex);
            // Filling the boxes on load must not count as an edit.
            Assert.False(form.IfEdited);
            form.Dispose();
        }

        [Fact]
        public void Save_WritesBoxesIntoTheSameQuestionWithSeparatorRules()
        {
            UniExpQuestion question = FullQuestion();
            EditQuestionForm form = Open(question);
            form.Controls["textBox_VariableName"].Text = "Q2";
            // A full-width comma and an ASCII comma, both expected to become semicolons in the
            // stored answers.
            form.Controls["textBox_OptionalAnswers"].Text = "A，B,C";
            // The scores box keeps its comma: only the answers and the scale labels are expected
            // to be changed.
            form.Controls["textBox_OptionalScores"].Text = "A;B,C";
            form.Controls["textBox_ScaleLabels"].Text = "x；y";
            // An empty width box is expected to leave the stored 100 unchanged.
            form.Controls["textBox_ImageWidth"].Text = "";
            form.Controls["textBox_ImageHeight"].Text = "60";
            Assert.True(form.IfEdited);
            ((Button)form.Controls["button_Save"]).PerformClick();
            // Save writes into the object it was given instead of replacing it.
            Assert.Same(question, form.CurrentQuestion);
            Assert.Equal("Q2", question.VariableName);
            Assert.Equal("A;B;C", question.OptionalAnswers);
            Assert.Equal("A;B,C", question.OptionalScores);
            Assert.Equal("x;y", question.ScaleLabels);
            Assert.Equal(100, question.ImageWidth);
            Assert.Equal(60, question.ImageHeight);
            Assert.Equal("评分题", question.Type);
            // A successful Save clears the edited flag.
            Assert.False(form.IfEdited);
            form.Dispose();
        }

        /// <summary>Answers each message box that opens with its first button (Yes, or OK).</summary>
        private static Timer AnswerMessageBoxes(EditQuestionForm form)
        {
            // A Windows Forms timer ticks on the UI thread through whatever message loop is
            // running, a modal dialog's included, so it can act while a prompt waits.
            Timer tempTimer = new Timer { Interval = 100 };
            tempTimer.Tick += (sender, e) =>
            {
                foreach (Form tempBox in Application.OpenForms)
                {
                    if (tempBox != form)
                    {
                        foreach (Control tempControl in tempBox.Controls)
                        {
                            // Clicks the first Button found and returns, so each tick answers at
                            // most one box; the dialog under test is skipped so its own buttons
                            // are never pressed.
                            if (tempControl is Button) { ((Button)tempControl).PerformClick(); return; }
                        }
                    }
                }
            };
            tempTimer.Start();
            return tempTimer;
        }

        [Fact]
        public void Save_RefusesABadNumberBoxWithoutWritingAnyField()
        {
            UniExpQuestion question = FullQuestion();
            EditQuestionForm form = Open(question);
            // Started before any click, since a refused Save or the Exit prompt may open a box
            // that would otherwise wait for a user.
            Timer answer = AnswerMessageBoxes(form);
            form.Controls["textBox_VariableName"].Text = "Q2";
            // A non-numeric size must stop the whole Save, so the valid new name must not be
            // written either.
            form.Controls["textBox_ImageWidth"].Text = "wide";
            ((Button)form.Controls["button_Save"]).PerformClick();
            Assert.Equal("Q1", question.VariableName);
            Assert.Equal(100, question.ImageWidth);
            form.Controls["textBox_ImageWidth"].Text = "";
            // An empty width is accepted in the Save test, so this second refusal comes from the
            // empty scale point count.
            form.Controls["textBox_ScalePointNum"].Text = "";
            ((Button)form.Controls["button_Save"]).PerformClick();
            Assert.Equal("Q1", question.VariableName);
            Assert.True(form.IfEdited);
            // Exit, Yes: the refused Save keeps the dialog open with its edits.
            ((Button)form.Controls["button_Exit"]).PerformClick();
            // Stopped only after Exit, whose prompt the timer answers with its first button.
            answer.Stop();
            Assert.False(form.IsDisposed);
            Assert.Equal("Q2", form.Controls["textBox_VariableName"].Text);
            Assert.Equal("Q1", question.VariableName);
            form.Dispose();
        }

        [Fact]
        public void TypeSelection_EnablesTheBoxesOfEachType()
        {
            EditQuestionForm form = Open(new UniExpQuestion());
            ComboBox type = (ComboBox)form.Controls["comboBox_Type"];
            string[] scaleBoxes = { "textBox_ScalePointNum", "textBox_ScaleStartPoint", "textBox_ScaleLabels" };
            string[] optionBoxes = { "textBox_OptionalAnswers", "textBox_OptionalScores", "textBox_DefaultAnswer", "textBox_CorrectAnswer" };
            // Checks both groups at once: the scale boxes against the first flag, the option boxes
            // against the second.
            Action<bool, bool> assertEnabled = (scale, options) =>
            {
                foreach (string name in scaleBoxes) Assert.Equal(scale, form.Controls[name].Enabled);
                foreach (string name in optionBoxes) Assert.Equal(options, form.Controls[name].Enabled);
            };

            type.SelectedIndex = 3; // 评分题
            assertEnabled(true, false);
            type.SelectedIndex = 0; // 单选题
            assertEnabled(false, true);
            // WindowsCultureName picks the label language: "zh-CN" is expected to give the Chinese
            // scores label, and "en-US" later gives the English one.
            form.WindowsCultureName = "zh-CN";
            // For index 2 the answers box is off while the scores box stays on.
            type.SelectedIndex = 2; // 填空题
            Assert.False(form.Controls["textBox_OptionalAnswers"].Enabled);
            Assert.True(form.Controls["textBox_OptionalScores"].Enabled);
            Assert.Equal("分值：", form.Controls["label_OptionalScores"].Text);
            type.SelectedIndex = 3;
            form.WindowsCultureName = "en-US";
            type.SelectedIndex = 1; // 多选题
            assertEnabled(false, true);
            Assert.Equal("Optional Scores:", form.Controls["label_OptionalScores"].Text);
            // Changing the type counts as an edit even on an empty question.
            Assert.True(form.IfEdited);
            form.Dispose();
        }

        [Fact]
        public void OptionalAnswers_PrefillsEmptyDefaultOnlyFromSemicolonList()
        {
            EditQuestionForm form = Open(new UniExpQuestion());
            // Commas don't split: with no semicolon the default answer stays empty.
            form.Controls["textBox_OptionalAnswers"].Text = "Yes,No";
            Assert.Equal("", form.Controls["textBox_DefaultAnswer"].Text);
            form.Controls["textBox_OptionalAnswers"].Text = "Yes;No";
            Assert.Equal("Yes", form.Controls["textBox_DefaultAnswer"].Text);
            // Once the default holds a value, later edits to the answers leave it alone.
            form.Controls["textBox_OptionalAnswers"].Text = "Maybe;No";
            Assert.Equal("Yes", form.Controls["textBox_DefaultAnswer"].Text);
            form.Dispose();
        }

        [Fact]
        public void Language_FollowsTheInstalledUICulture()
        {
            EditQuestionForm form = Open(new UniExpQuestion());
            // Only an installed UI culture named exactly zh-CN is expected to give Chinese; any
            // other culture, other Chinese ones included, gives English.
            bool chinese = CultureInfo.InstalledUICulture.Name == "zh-CN";
            Assert.Equal(chinese ? "编辑题目" : "Edit Question", form.Text);
            Assert.Equal(chinese ? "保存" : "Save", form.Controls["button_Save"].Text);
            form.Dispose();
        }

        [Fact]
        public void Exit_ClosesAnUneditedDialogWithoutAsking()
        {
            // No timer answers boxes here, so the test expects Exit on an unedited dialog to close
            // and dispose it with no prompt.
            EditQuestionForm form = Open(FullQuestion());
            ((Button)form.Controls["button_Exit"]).PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
