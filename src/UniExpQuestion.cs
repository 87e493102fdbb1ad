/*
 * Plain data holder for one questionnaire question: its text and type, media files with sizes,
 * answer options with scores, scale settings and a note, all as public fields with no logic.
 */
namespace UniExpQuestionnaire
{
    /// <summary>
    /// One question of a questionnaire, as EditQuestionForm loads and saves it.
    /// </summary>
    public class UniExpQuestion
    {
        public string VariableName;
        public string Type;
        public string Text;

        public string ImageFile;
        public int ImageWidth;
        public int ImageHeight;

        public string VideoFile;
        public int VideoWidth;
        public int VideoHeight;

        public string AudioFile;

        /// <summary>
        /// The form's tests expect Save to store these lists with ASCII semicolons between items.
        /// </summary>
        public string OptionalAnswers;
        public string OptionalScores;
        public string DefaultAnswer;

        public int ScalePointNumber;
        public int ScaleStartPoint;
        public string ScaleLabels;

        public string CorrectAnswers;
        public string Note;
    }
}
