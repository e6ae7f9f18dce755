/*
 * Carries one alliance record as plain settable fields: numeric identifiers, owner, name, logo and
 * member count. Each property passes its value straight to its field without checks.
 */
using System.Runtime.CompilerServices;

namespace Manager.Domain.WebService.GameEntity
{
	public class AllianceInfo
	{
		private int id;

		private int segmentId;

		private int revision;

		/// <summary>
		/// Declared long while the other identifiers are int, so it can hold values beyond the int
		/// range.
		/// </summary>
		private long ownerUserId;

		private string name;

		private string logo;

		/// <summary>
		/// Starts at 0, and nothing ties it to any actual list of members.
		/// </summary>
		private int membersCount;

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

		public string Logo
		{
			get
			{
				return this.logo;
			}
			set
			{
				this.logo = value;
			}
		}

		public int MembersCount
		{
			get
			{
				return this.membersCount;
			}
			set
			{
				this.membersCount = value;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public long OwnerUserId
		{
			get
			{
				return this.ownerUserId;
			}
			set
			{
				this.ownerUserId = value;
			}
		}

		public int Revision
		{
			get
			{
				return this.revision;
			}
			set
			{
				this.revision = value;
			}
		}

		public int SegmentId
		{
			get
			{
				return this.segmentId;
			}
			set
			{
				this.segmentId = value;
			}
		}

		public AllianceInfo()
		{
		}
	}
}
