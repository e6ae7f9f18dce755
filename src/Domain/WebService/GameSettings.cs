/*
 * Holds the settings fetched from the web service as a mutable bag of one integer version and
 * twelve strings. Every property reads and writes its own backing field directly, with no
 * validation, parsing or change notification, so callers must check values themselves. A new
 * instance has CurrentGameVersion 0 and every string null until something assigns it.
 */
using System.Runtime.CompilerServices;

namespace Manager.Domain.WebService
{
	public class GameSettings
	{
		/// <summary>
		/// Starts at 0, and the setter accepts any int, including negative ones.
		/// </summary>
		private int currentGameVersion;

		private string gameServerAddress;

		private string gameUrl;

		/// <summary>
		/// Kept as one raw string; nothing here splits or checks it.
		/// </summary>
		private string troopsIds;

		private string schemaVersionId;

		private string userAgent;

		private string shopUrl;

		private string publicGroupUrl;

		private string siteDownloadUrl;

		/// <summary>
		/// Version values stay as text, so any comparison between them is left to the caller.
		/// </summary>
		private string flashVersion;

		private string managerVersion;

		private string ppVersion;

		private string ppBuildVersion;

		public int CurrentGameVersion
		{
			get
			{
				return this.currentGameVersion;
			}
			set
			{
				this.currentGameVersion = value;
			}
		}

		public string FlashVersion
		{
			get
			{
				return this.flashVersion;
			}
			set
			{
				this.flashVersion = value;
			}
		}

		public string GameServerAddress
		{
			get
			{
				return this.gameServerAddress;
			}
			set
			{
				this.gameServerAddress = value;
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

		public string ManagerVersion
		{
			get
			{
				return this.managerVersion;
			}
			set
			{
				this.managerVersion = value;
			}
		}

		public string PPBuildVersion
		{
			get
			{
				return this.ppBuildVersion;
			}
			set
			{
				this.ppBuildVersion = value;
			}
		}

		public string PPVersion
		{
			get
			{
				return this.ppVersion;
			}
			set
			{
				this.ppVersion = value;
			}
		}

		public string PublicGroupUrl
		{
			get
			{
				return this.publicGroupUrl;
			}
			set
			{
				this.publicGroupUrl = value;
			}
		}

		public string SchemaVersionId
		{
			get
			{
				return this.schemaVersionId;
			}
			set
			{
				this.schemaVersionId = value;
			}
		}

		public string ShopUrl
		{
			get
			{
				return this.shopUrl;
			}
			set
			{
				this.shopUrl = value;
			}
		}

		public string SiteDownloadUrl
		{
			get
			{
				return this.siteDownloadUrl;
			}
			set
			{
				this.siteDownloadUrl = value;
			}
		}

		public string TroopsIds
		{
			get
			{
				return this.troopsIds;
			}
			set
			{
				this.troopsIds = value;
			}
		}

		public string UserAgent
		{
			get
			{
				return this.userAgent;
			}
			set
			{
				this.userAgent = value;
			}
		}

		/// <summary>
		/// Takes no arguments and sets nothing, so every field keeps its default.
		/// </summary>
		public GameSettings()
		{
		}
	}
}
