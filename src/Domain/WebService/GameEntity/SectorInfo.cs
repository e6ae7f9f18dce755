/*
 * Describes one map sector and its player: grid position, names, owner details, level, alliance
 * membership and two timestamps. Every property is a direct field accessor with no checks, so the
 * record holds only what its filler assigns.
 */
using System;
using System.Runtime.CompilerServices;
using Manager.Domain.WebService.Response;

namespace Manager.Domain.WebService.GameEntity
{
	public class SectorInfo
	{
		private int id;

		/// <summary>
		/// X and Y are plain ints with no range limits; both default to 0, so an unset sector reads
		/// as position 0, 0.
		/// </summary>
		private int x;

		private int y;

		private string sectorName;

		private string socialId;

		private string userName;

		private string photo;

		private int level;

		/// <summary>
		/// These alliance fields are stored alongside the player data, and nothing links them to an
		/// AllianceInfo object.
		/// </summary>
		private int allianceId;

		/// <summary>
		/// Unsigned, so unlike the other numeric fields it can never be negative.
		/// </summary>
		private uint allianceRankId;

		private string allianceName;

		/// <summary>
		/// Both timestamps default to DateTime.MinValue until assigned.
		/// </summary>
		private DateTime registrationTime;

		private DateTime lastUpdate;

		public int AllianceId
		{
			get
			{
				return this.allianceId;
			}
			set
			{
				this.allianceId = value;
			}
		}

		public string AllianceName
		{
			get
			{
				return this.allianceName;
			}
			set
			{
				this.allianceName = value;
			}
		}

		public uint AllianceRankId
		{
			get
			{
				return this.allianceRankId;
			}
			set
			{
				this.allianceRankId = value;
			}
		}

		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		public int Level
		{
			get
			{
				return this.level;
			}
			set
			{
				this.level = value;
			}
		}

		public DateTime LastUpdate
		{
			get
			{
				return this.lastUpdate;
			}
			set
			{
				this.lastUpdate = value;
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

		public DateTime RegistrationTime
		{
			get
			{
				return this.registrationTime;
			}
			set
			{
				this.registrationTime = value;
			}
		}

		public string SectorName
		{
			get
			{
				return this.sectorName;
			}
			set
			{
				this.sectorName = value;
			}
		}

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

		public string UserName
		{
			get
			{
				return this.userName;
			}
			set
			{
				this.userName = value;
			}
		}

		public int X
		{
			get
			{
				return this.x;
			}
			set
			{
				this.x = value;
			}
		}

		public int Y
		{
			get
			{
				return this.y;
			}
			set
			{
				this.y = value;
			}
		}

		public SectorInfo()
		{
		}

		/// <summary>
		/// A sector of a history answer, seen whole.
		/// </summary>
		public SectorInfo(SearchSectorsResponse sector) : this(sector, SectorVisibility.Full, DateTime.Now)
		{
		}

		/// <summary>
		/// A found sector as the account may see it; a sector with no update time counts as seen at
		/// the given server time.
		/// </summary>
		public SectorInfo(SearchSectorsResponse sector, SectorVisibility visibility, DateTime now)
		{
			this.id = sector.ID;
			this.x = sector.X;
			this.y = sector.Y;
			this.sectorName = sector.SectorName;
			this.level = sector.Level;
			this.allianceId = sector.AllianceId;
			this.allianceRankId = sector.AllianceRankId;
			this.allianceName = sector.AllianceName;
			this.registrationTime = sector.RegistrationTime;
			this.lastUpdate = sector.LastUpdate == DateTime.MinValue ? now : sector.LastUpdate;
			this.DistanceToHomeHsys = sector.Distance;
			if (visibility == SectorVisibility.Full)
			{
				this.socialId = sector.SocialID;
				this.userName = sector.UserName;
				this.photo = sector.Photo;
			}
		}

		/// <summary>
		/// The user's note at this position (IWebService.Tips), when there is one.
		/// </summary>
		public Tip Tip { get; set; }

		/// <summary>
		/// Distance from the searched position, as the web service counts it.
		/// </summary>
		public int DistanceToHomeHsys { get; set; }

		public int GetId()
		{
			return this.id;
		}
	}
}
