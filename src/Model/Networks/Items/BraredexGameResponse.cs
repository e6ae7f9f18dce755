/*
 * Holds one game catalogue entry as read from the game service, as a plain data object with no
 * behaviour of its own. A data-contract serializer fills it. Each private field backs one public
 * property, and the DataMember attribute on that property names the key it is read from, so the C#
 * property names never have to match the service's keys. Every value except the boolean flag and
 * the nested analytics object is kept as raw text, so callers must parse any versions, links or
 * paths themselves.
 */
using System;
using System.Runtime.Serialization;
namespace Manager.Model.Networks.Items
{
    /// <summary>
    /// Only members marked DataMember take part in serialization, so a new property added without
    /// the attribute is silently left out when a response is read.
    /// </summary>
    [DataContract]
    public class BraredexGameResponse
    {
        /// <summary>
        /// The backing fields carry no checks. A key missing from the response leaves its field at
        /// the type default, which is null for these strings.
        /// </summary>
        private string gameId;
        private string title;
        private string subTitle;
        private string previewImage;
        private string previewVideo;
        private string gamePageLink;
        private string integrationType;
        private string arch;
        private string info;
        private string previewLandscapeImage;
        private string billingAppKey;
        private string environment;
        private string version;
        private string dirName;
        private string urlToDownload;
        private string integrationPage;
        private string integrationFrameUrl;
        /// <summary>
        /// Stays false when the response omits the key, since a bool cannot be null.
        /// </summary>
        private bool isFacebook;
        /// <summary>
        /// A nested contract object that stays null when its key is absent, so callers must check
        /// it before reading its members.
        /// </summary>
        private BraredexGameAnalytics analytics;
        /// <summary>
        /// The Name value, not the property name, is the key used in the serialized form, so the
        /// property can be renamed without changing what is read.
        /// </summary>
        [DataMember(Name="gameId")]
        public string GameId {
            get { return this.gameId; } 
            set { this.gameId = value; } 
        } 

        [DataMember(Name="title")]
        public string Title {
            get { return this.title; } 
            set { this.title = value; } 
        } 

        [DataMember(Name="subTitle")]
        public string SubTitle {
            get { return this.subTitle; } 
            set { this.subTitle = value; } 
        } 

        [DataMember(Name="previewImage")]
        public string PreviewImage {
            get { return this.previewImage; } 
            set { this.previewImage = value; } 
        } 

        [DataMember(Name="previewVideo")]
        public string PreviewVideo {
            get { return this.previewVideo; } 
            set { this.previewVideo = value; } 
        } 

        [DataMember(Name="gamePageLink")]
        public string GamePageLink {
            get { return this.gamePageLink; } 
            set { this.gamePageLink = value; } 
        } 

        [DataMember(Name="integrationType")]
        public string IntegrationType {
            get { return this.integrationType; } 
            set { this.integrationType = value; } 
        } 

        [DataMember(Name="arch")]
        public string Arch {
            get { return this.arch; } 
            set { this.arch = value; } 
        } 

        [DataMember(Name="info")]
        public string Info {
            get { return this.info; } 
            set { this.info = value; } 
        } 

        [DataMember(Name="previewLandscapeImage")]
        public string PreviewLandscapeImage {
            get { return this.previewLandscapeImage; } 
            set { this.previewLandscapeImage = value; } 
        } 

        [DataMember(Name="billingAppKey")]
        public string BillingAppKey {
            get { return this.billingAppKey; } 
            set { this.billingAppKey = value; } 
        } 

        [DataMember(Name="environment")]
        public string Environment {
            get { return this.environment; } 
            set { this.environment = value; } 
        } 

        [DataMember(Name="version")]
        public string Version {
            get { return this.version; } 
            set { this.version = value; } 
        } 

        [DataMember(Name="dirName")]
        public string DirName {
            get { return this.dirName; } 
            set { this.dirName = value; } 
        } 

        [DataMember(Name="urlToDownload")]
        public string UrlToDownload {
            get { return this.urlToDownload; } 
            set { this.urlToDownload = value; } 
        } 

        [DataMember(Name="integrationPage")]
        public string IntegrationPage {
            get { return this.integrationPage; } 
            set { this.integrationPage = value; } 
        } 

        [DataMember(Name="integrationFrameUrl")]
        public string IntegrationFrameUrl {
            get { return this.integrationFrameUrl; } 
            set { this.integrationFrameUrl = value; } 
        } 

        [DataMember(Name="isFacebook")]
        public bool IsFacebook {
            get { return this.isFacebook; } 
            set { this.isFacebook = value; } 
        } 

        [DataMember(Name="analytics")]
        public BraredexGameAnalytics Analytics {
            get { return this.analytics; } 
            set { this.analytics = value; } 
        } 

        /// <summary>
        /// A public parameterless constructor keeps the type creatable both by serializers and by
        /// code that builds entries by hand.
        /// </summary>
        public BraredexGameResponse()
        {
        }
    }
}
