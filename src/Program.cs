using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using UniExpQuestionnaire;

namespace UniExpQuestionnaireTool
{
    static class Program
    {
        /// <summary>
        /// Opens the dialog on a new question. When it closes, prints each field of the question,
        /// one Name=value line each, so what Save stored can be seen.
        /// </summary>
        [STAThread]
        static void Main()
        {
            UniExpQuestion tempQuestion = new UniExpQuestion();
            EditQuestionForm tempForm = new EditQuestionForm();
            tempForm.CurrentQuestion = tempQuestion;
            Application.Run(tempForm);
            Console.OutputEncoding = new UTF8Encoding(false);
            foreach (FieldInfo tempField in typeof(UniExpQuestion).GetFields())
            {
                Console.WriteLine(tempField.Name + "=" + tempField.GetValue(tempQuestion));
            }
        }
    }
}
