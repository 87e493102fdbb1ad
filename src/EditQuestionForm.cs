/*
 * Edits one UniExpQuestion in a dialog. Load copies each field of CurrentQuestion into a control,
 * every change handler sets IfEdited, and Save checks the number boxes before writing the controls
 * back into CurrentQuestion. The type combo box turns boxes on or off to suit choice, fill-in and
 * rating questions. The three file buttons write the picked path straight into CurrentQuestion as
 * well as into its box. Exit offers to save when IfEdited is set and then disposes the form, so
 * the caller must assign CurrentQuestion before showing the form and read it afterwards.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using UniExpQuestionnaire;
using UniExpTools;

namespace UniExpQuestionnaireTool
{
    public partial class EditQuestionForm : Form
    {
        /// <summary>
        /// The question being edited. Load reads every field from it, so it must be set before the
        /// form is shown. Save and the file buttons write into its fields.
        /// </summary>
        public UniExpQuestion CurrentQuestion;
        public UniExpTools.UniExpTools MyTools = new UniExpTools.UniExpTools();
        /// <summary>
        /// The installed UI culture name. Each comparison with "zh-CN" picks a Chinese message or
        /// label; any other culture gets the English text.
        /// </summary>
        public string WindowsCultureName = CultureInfo.InstalledUICulture.Name;

        /// <summary>
        /// Set by each change handler and by the type combo box. Cleared only at the end of Load
        /// and at the end of a Save that passed its number checks.
        /// </summary>
        public bool IfEdited;

        public EditQuestionForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every control already exists when the form is
            // passed on.
            MyTools.SetLanguage(this, typeof(EditQuestionForm));
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            // With No, the edits are dropped and CurrentQuestion keeps only what was saved or
            // picked by the file buttons. If Save refuses a number box, the dialog stays open.
            if (IfEdited)
            {
                // Asks whether to save the changes before exiting. Only Yes and No are offered, so
                // there is no way to cancel the exit here.
                DialogResult tempResult = MessageBox.Show("问卷已被修改，退出前是否要保存？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (tempResult == System.Windows.Forms.DialogResult.Yes)
                {
                    // Calls the Save handler directly. IfEdited is still true afterwards only if a
                    // number box was refused, and returning then keeps the dialog open with the
                    // offending box focused.
                    this.button_Save_Click(sender, e);
                    if (IfEdited)
                    {
                        return;
                    }
                    IfEdited = false;
                }
            
            }
            // Disposing closes the form. Any edits not yet saved are dropped, while fields already
            // written into CurrentQuestion stay.
            this.Dispose();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Every number box is checked before any field is written, so a bad value leaves
            // CurrentQuestion as it was and the dialog still edited. Only the size boxes may be empty.
            foreach (TextBox tempBox in new TextBox[] { textBox_ImageWidth, textBox_ImageHeight, textBox_VideoWidth, textBox_VideoHeight, textBox_ScalePointNum, textBox_ScaleStartPoint })
            {
                int tempNumber;
                // The check fails only when parsing fails and the box either holds text or is one
                // of the two scale boxes. For example, "12a" in the image width box is refused, an
                // empty image width passes, and an empty scale point count is refused.
                if (!Int32.TryParse(tempBox.Text, out tempNumber) && (!String.IsNullOrEmpty(tempBox.Text) || tempBox == textBox_ScalePointNum || tempBox == textBox_ScaleStartPoint))
                {
                    // The message asks for a whole number, in Chinese or in English.
                    MessageBox.Show(WindowsCultureName == "zh-CN" ? "请输入整数。" : "Please enter a whole number.");
                    tempBox.Focus();
                    return;
                }
            }
            CurrentQuestion.VariableName = textBox_VariableName.Text;
            // The type is stored as the combo box text. That is the same string the type handler
            // switches on.
            CurrentQuestion.Type = comboBox_Type.Text;
            CurrentQuestion.Text = textBox_Text.Text;

            CurrentQuestion.ImageFile = textBox_ImageFile.Text;
            // An empty box leaves the stored width as it was. Non-numeric text is refused above.
            if (!String.IsNullOrEmpty(textBox_ImageWidth.Text))
            {
                // Convert.ToInt32 parses with the current culture, as TryParse did above. Because
                // this text already passed that check, the conversion gets a value it accepted
                // there.
                CurrentQuestion.ImageWidth = Convert.ToInt32(textBox_ImageWidth.Text);
            }
            if (!String.IsNullOrEmpty(textBox_ImageHeight.Text))
            {
                CurrentQuestion.ImageHeight = Convert.ToInt32(textBox_ImageHeight.Text);
            }

            CurrentQuestion.VideoFile = textBox_VideoFile.Text;
            if (!String.IsNullOrEmpty(textBox_VideoWidth.Text))
            {
                CurrentQuestion.VideoWidth = Convert.ToInt32(textBox_VideoWidth.Text);
            }
            if (!String.IsNullOrEmpty(textBox_VideoHeight.Text))
            {
                CurrentQuestion.VideoHeight = Convert.ToInt32(textBox_VideoHeight.Text);
            }

            CurrentQuestion.AudioFile = textBox_AudioFile.Text;

            CurrentQuestion.OptionalAnswers = textBox_OptionalAnswers.Text;
            // Separators are normalised in two steps. First, full-width semicolons become ";".
            // Then, only if no ";" is present at all, ASCII and full-width commas also become ";".
            // For example, "A，B，C" turns into "A;B;C", but "A;B,C" keeps its comma because it
            // already contains a semicolon.
            if (CurrentQuestion.OptionalAnswers.Contains("；"))
            {
                CurrentQuestion.OptionalAnswers = CurrentQuestion.OptionalAnswers.Replace("；", ";");
            }
            if(!CurrentQuestion.OptionalAnswers.Contains(";"))
            {
                CurrentQuestion.OptionalAnswers = CurrentQuestion.OptionalAnswers.Replace(",", ";");
                CurrentQuestion.OptionalAnswers = CurrentQuestion.OptionalAnswers.Replace("，", ";");
            }

            // The scores get the same two-step separator normalisation as the answers.
            CurrentQuestion.OptionalScores = textBox_OptionalScores.Text;
            if (CurrentQuestion.OptionalScores.Contains("；"))
            {
                CurrentQuestion.OptionalScores = CurrentQuestion.OptionalScores.Replace("；", ";");
            }
            if (!CurrentQuestion.OptionalScores.Contains(";"))
            {
                CurrentQuestion.OptionalScores = CurrentQuestion.OptionalScores.Replace(",", ";");
                CurrentQuestion.OptionalScores = CurrentQuestion.OptionalScores.Replace("，", ";");
            }
            

            CurrentQuestion.DefaultAnswer = textBox_DefaultAnswer.Text;

            // These boxes must hold an integer. Unlike the size boxes, an empty one is refused above.
            CurrentQuestion.ScalePointNumber = Int32.Parse(textBox_ScalePointNum.Text);
            CurrentQuestion.ScaleStartPoint = Int32.Parse(textBox_ScaleStartPoint.Text);

            // The scale labels get the same two-step separator normalisation.
            CurrentQuestion.ScaleLabels = textBox_ScaleLabels.Text;
            if (CurrentQuestion.ScaleLabels.Contains("；"))
            {
                CurrentQuestion.ScaleLabels = CurrentQuestion.ScaleLabels.Replace("；", ";");
            }
            if (!CurrentQuestion.ScaleLabels.Contains(";"))
            {
                CurrentQuestion.ScaleLabels = CurrentQuestion.ScaleLabels.Replace(",", ";");
                CurrentQuestion.ScaleLabels = CurrentQuestion.ScaleLabels.Replace("，", ";");
            }

            CurrentQuestion.CorrectAnswers = textBox_CorrectAnswer.Text;
            CurrentQuestion.Note = textbBox_Note.Text;
            // This is reached only after all fields are written. Exit relies on that to tell
            // whether the save went through.
            IfEdited = false;
        }

        private void EditQuestionForm_Load(object sender, EventArgs e)
        {
            // Each assignment below fires that control's change handler, which sets IfEdited. The
            // flag is therefore reset at the end, so an unchanged question does not count as
            // edited.
            this.SuspendLayout();
            textBox_VariableName.Text = CurrentQuestion.VariableName;
            // With a drop-down list, setting Text selects the matching item, and the type handler
            // then sets which boxes are enabled.
            comboBox_Type.Text = CurrentQuestion.Type;
            textBox_Text.Text = CurrentQuestion.Text;

            textBox_ImageFile.Text = CurrentQuestion.ImageFile;
            textBox_ImageWidth.Text = CurrentQuestion.ImageWidth.ToString();
            textBox_ImageHeight.Text = CurrentQuestion.ImageHeight.ToString();

            textBox_VideoFile.Text = CurrentQuestion.VideoFile;
            textBox_VideoWidth.Text = CurrentQuestion.VideoWidth.ToString();
            textBox_VideoHeight.Text = CurrentQuestion.VideoHeight.ToString();

            textBox_AudioFile.Text = CurrentQuestion.AudioFile;

            // The options are set before the default answer. Setting the options can fill an empty
            // default answer, and the stored default then overwrites it.
            textBox_OptionalAnswers.Text = CurrentQuestion.OptionalAnswers;
            textBox_OptionalScores.Text = CurrentQuestion.OptionalScores;
            textBox_DefaultAnswer.Text = CurrentQuestion.DefaultAnswer;

            // The size and scale numbers are shown with ToString, so after Load none of these
            // boxes is empty unless the user clears it.
            textBox_ScalePointNum.Text = CurrentQuestion.ScalePointNumber.ToString();
            textBox_ScaleStartPoint.Text = CurrentQuestion.ScaleStartPoint.ToString();
            textBox_ScaleLabels.Text= CurrentQuestion.ScaleLabels;
            
            textBox_CorrectAnswer.Text = CurrentQuestion.CorrectAnswers;
            textbBox_Note.Text = CurrentQuestion.Note;
            IfEdited = false;
            this.ResumeLayout();
        }

        private void comboBox_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Single-choice and multiple-choice questions use options, scores, default and correct
            // answer. Fill-in questions drop the options and take one score. Rating questions use
            // only the scale boxes. Any other text leaves the enabled states as they were but
            // still marks the form edited.
            switch(comboBox_Type.Text)
            {
                case"单选题":
                case"多选题":
                    this.textBox_ScalePointNum.Enabled = false;
                    this.textBox_ScaleStartPoint.Enabled = false; 
                    this.textBox_ScaleLabels.Enabled = false;
                    this.textBox_OptionalAnswers.Enabled = true;
                    this.textBox_OptionalScores.Enabled = true;
                    this.textBox_DefaultAnswer.Enabled = true;
                    this.textBox_CorrectAnswer.Enabled = true;
                    if (WindowsCultureName == "zh-CN")
                    {
                        // The scores label reads as a list of option scores for choice questions.
                        // For fill-in questions it reads as a single score.
                        this.label_OptionalScores.Text = "选项分值：";
                    }
                    else {
                        this.label_OptionalScores.Text = "Optional Scores:";
                    }
                    break;
                case "填空题":
                    this.textBox_ScalePointNum.Enabled = false;
                    this.textBox_ScaleStartPoint.Enabled = false; 
                    this.textBox_ScaleLabels.Enabled = false;
                    this.textBox_OptionalAnswers.Enabled = false;
                    this.textBox_OptionalScores.Enabled = true;
                    if (WindowsCultureName == "zh-CN")
                    {
                        this.label_OptionalScores.Text = "分值：";
                    }
                    else {
                        this.label_OptionalScores.Text = "Score:";
                    }
                    this.textBox_DefaultAnswer.Enabled = true;
                    this.textBox_CorrectAnswer.Enabled = true;
                    break;
                // The rating case does not set the scores label text. Because that box is disabled
                // here, the label keeps whatever text it had before.
                case "评分题":
                    this.textBox_ScalePointNum.Enabled = true;
                    this.textBox_ScaleStartPoint.Enabled = true;
                    this.textBox_ScaleLabels.Enabled = true;
                    this.textBox_OptionalAnswers.Enabled = false;
                    this.textBox_OptionalScores.Enabled = false;
                    this.textBox_DefaultAnswer.Enabled = false;
                    this.textBox_CorrectAnswer.Enabled = false;
                    break;
            }
            IfEdited = true;
            
        }

        private void textBox_VariableName_TextChanged(object sender, EventArgs e)
        {
            IfEdited = true;
        }

        private void textBox_Text_TextChanged(object sender, EventArgs e)
        {
            IfEdited = true;
        }

        private void textBox_ImageFile_TextChanged(object sender, EventArgs e)
        {
            IfEdited = true;
        }

        private void textBox_ImageWidth_TextChanged(object sender, EventArgs e)
        {
            IfEdited = true;
        }

        private void textBox_ImageHeight_TextChanged(object sender, EventArgs e)
        {
            IfEdited = true;
        }

        private void textBox_VideoFile_TextChanged(object sender, EventArgs e)
        {
            IfEdited = true;
        }

        private void textBox_VideoWidth_TextChanged(object sender, EventArgs e)
        {
            IfEdited = true;
        }

        private void textBox_VideoHeight_TextChanged(object sender, EventArgs e)
        {
            IfEdited = true;
        }
        private void textBox_OptionalAnswers_TextChanged(object sender, EventArgs e)
        {
            // The default answer is filled only while it is empty and only from an ASCII ";". For
            // example, typing "Yes;No" gives the default "Yes". Once the default holds text it is
            // not changed again. With ";B" the default stays empty, so the next change tries
            // again.
            if (String.IsNullOrEmpty(textBox_DefaultAnswer.Text)&& textBox_OptionalAnswers.Text.Contains(";"))
            {
                textBox_DefaultAnswer.Text = textBox_OptionalAnswers.Text.Substring(0, textBox_OptionalAnswers.Text.IndexOf(";"));
            }
            IfEdited = true;
        }

        private void textBox_DefaultAnswer_TextChanged(object sender, EventArgs e)
        {
            IfEdited = true;
        }

        /// <summary>
        /// The designer attaches this handler to the scale point count, scale labels and scale
        /// start point boxes.
        /// </summary>
        private void textbox_ScalePointNum_TextChanged(object sender, EventArgs e)
        {
            IfEdited = true;
        }

        private void textBox_Score_TextChanged(object sender, EventArgs e)
        {
            IfEdited = true;
        }

        private void textBox_CorrectAnswer_TextChanged(object sender, EventArgs e)
        {
            IfEdited = true;
        }

        private void textbBox_Note_TextChanged(object sender, EventArgs e)
        {
            IfEdited = true;
        }

        private void textBox_AudioFile_TextChanged(object sender, EventArgs e)
        {
            IfEdited = true;
        }

        private void button_SelectImageFile_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, nothing changes. The filter accepts every file type.
            OpenFileDialog FileDig = new OpenFileDialog();
            FileDig.Filter = "图片文件" + "|" + "*.*";
            FileDig.Title = "选择图片文件";
            if (FileDig.ShowDialog() == DialogResult.OK)
            {
                CurrentQuestion.ImageFile = FileDig.FileName;
                // A path under the working directory is stored relative to it. With working
                // directory C:\Exp, C:\Exp\img\a.png becomes .\img\a.png, while C:\Exp2\a.png stays.
                string tempCurrentDirectory = System.Environment.CurrentDirectory;
                if (CurrentQuestion.ImageFile.StartsWith(tempCurrentDirectory + System.IO.Path.DirectorySeparatorChar, StringComparison.Ordinal))
                {
                    CurrentQuestion.ImageFile = "." + CurrentQuestion.ImageFile.Substring(tempCurrentDirectory.Length);
                }
                // Setting the box fires its change handler, which marks the form edited. The path
                // itself is already stored in CurrentQuestion without Save.
                this.textBox_ImageFile.Text = CurrentQuestion.ImageFile;
            }
        }

        private void button_SelectVideoFile_Click(object sender, EventArgs e)
        {
            // Does the same as the image picker, but for the video path. The dialog title asks the
            // user to choose a video file.
            OpenFileDialog FileDig = new OpenFileDialog();
            FileDig.Filter = "视频文件" + "|" + "*.*";
            FileDig.Title = "选择时视频文件";
            if (FileDig.ShowDialog() == DialogResult.OK)
            {
                CurrentQuestion.VideoFile = FileDig.FileName;
                string tempCurrentDirectory = System.Environment.CurrentDirectory;
                // The path is stored relative to the working directory only when it lies beneath
                // it. It is compared ordinally, so differences in letter case keep the path
                // absolute.
                if (CurrentQuestion.VideoFile.StartsWith(tempCurrentDirectory + System.IO.Path.DirectorySeparatorChar, StringComparison.Ordinal))
                {
                    CurrentQuestion.VideoFile = "." + CurrentQuestion.VideoFile.Substring(tempCurrentDirectory.Length);
                }
                this.textBox_VideoFile.Text = CurrentQuestion.VideoFile;
            }
        }

        private void button_SelectAudioFile_Click(object sender, EventArgs e)
        {
            // Does the same as the image picker, but for the audio path. The path is stored in
            // CurrentQuestion before its box is updated.
            OpenFileDialog FileDig = new OpenFileDialog();
            FileDig.Filter = "音频文件" + "|" + "*.*";
            FileDig.Title = "选择音频文件";
            if (FileDig.ShowDialog() == DialogResult.OK)
            {
                CurrentQuestion.AudioFile = FileDig.FileName;
                string tempCurrentDirectory = System.Environment.CurrentDirectory;
                if (CurrentQuestion.AudioFile.StartsWith(tempCurrentDirectory + System.IO.Path.DirectorySeparatorChar, StringComparison.Ordinal))
                {
                    CurrentQuestion.AudioFile = "." + CurrentQuestion.AudioFile.Substring(tempCurrentDirectory.Length);
                }
                this.textBox_AudioFile.Text = CurrentQuestion.AudioFile;
            }
        }
    }
}
