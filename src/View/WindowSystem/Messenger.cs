/*
 * Sends notifications for a window: plainly, or as a question whose answer the first listener
 * that answers (Answer) hands back; no answer is null.
 */
using PureMVC.Interfaces;
using PureMVC.Patterns.Facade;
using PureMVC.Patterns.Observer;

namespace Manager.View.WindowSystem
{
    public class Messenger
    {
        public void Send(string name, object body)
        {
            Facade.Instance.SendNotification(name, body);
        }

        public T Send<T>(string name, object body)
        {
            var question = new Question(name, body);
            ((Facade)Facade.Instance).NotifyObservers(question);
            return question.Answered ? (T)question.Answer : default(T);
        }

        /// <summary>
        /// Answers a question sent with Send&lt;T&gt;; the first answer stands.
        /// </summary>
        public static void Answer(INotification notification, object answer)
        {
            var question = notification as Question;
            if (question == null || question.Answered)
                return;
            question.Answer = answer;
            question.Answered = true;
        }

        private class Question : Notification
        {
            public Question(string name, object body) : base(name, body)
            {
            }

            public object Answer { get; set; }

            public bool Answered { get; set; }
        }
    }
}
