/*
 * The answer of the question asked when the main window closes.
 */
namespace Manager.View
{
    public class ClosingAppQuestionViewModel
    {
        public bool Close { get; set; }

        public bool SaveSettings { get; set; }
    }
}
