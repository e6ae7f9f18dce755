/*
 * Carries the id, name and addresses for one browser exchange; ToString gives Id and Name as "Id :
 * Name", with null values shown empty.
 */
using System;
using System.Web;

namespace Manager.Model.Senders
{
    public class BrowserCommunicationParameters
    {
        public string Id { get; set; }
        public string Url { get; set; }
        public string Name { get; set; }
        public string Referer { get; set; }
        public string ReturnUrl { get; set; }

        public override string ToString()
        {
            return String.Format("{0} : {1}", this.Id, this.Name);
        }
    }
}
