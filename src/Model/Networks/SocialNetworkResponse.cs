namespace Manager.Model.Networks
{
    public class SocialNetworkResponse
    {
        private string socialId;
        private string authKey;
        private string authSeed;
        private string rawData;
        private string fullName;
        private string photo;
        private string urlProfile;
        private string gameUrl;
        private SocialNetworkAdditionalParameters additionalParameters;
        private bool captchaRequired;
        private string captchaValue;

        public string SocialID
        {
            get
            {
                return this.socialId;
            }
            set
            {
                this.socialId = value;
            }
        }

        public string AuthKey
        {
            get
            {
                return this.authKey;
            }
            set
            {
                this.authKey = value;
            }
        }

        public string AuthSeed
        {
            get
            {
                return this.authSeed;
            }
            set
            {
                this.authSeed = value;
            }
        }

        public string RawData
        {
            get
            {
                return this.rawData;
            }
            set
            {
                this.rawData = value;
            }
        }

        public string FullName
        {
            get
            {
                return this.fullName;
            }
            set
            {
                this.fullName = value;
            }
        }

        public string Photo
        {
            get
            {
                return this.photo;
            }
            set
            {
                this.photo = value;
            }
        }

        public string UrlProfile
        {
            get
            {
                return this.urlProfile;
            }
            set
            {
                this.urlProfile = value;
            }
        }

        public string GameUrl
        {
            get
            {
                return this.gameUrl;
            }
            set
            {
                this.gameUrl = value;
            }
        }

        public SocialNetworkAdditionalParameters AdditionalParameters
        {
            get
            {
                return this.additionalParameters;
            }
            set
            {
                this.additionalParameters = value;
            }
        }

        public bool CaptchaRequired
        {
            get
            {
                return this.captchaRequired;
            }
            internal set
            {
                this.captchaRequired = value;
            }
        }

        public string CaptchaValue
        {
            get
            {
                return this.captchaValue;
            }
            internal set
            {
                this.captchaValue = value;
            }
        }
    }
}
