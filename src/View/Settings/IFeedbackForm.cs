/*
 * Describes the feedback form. The presenter fills in the email choices and toggles the send
 * button, then reads the message and email on SendFeedback.
 */
using System;
using System.Collections.Generic;
using Manager.View.Core;

namespace Manager.View.Settings
{
    public interface IFeedbackForm : IBaseComponent
    {
        void EnableSendButton(bool value);

        void SetEmails(List<string> emails);

        event EventHandler SendFeedback;

        string FeedbackMessage { get; }

        string FeedbackEmail { get; }
    }
}
