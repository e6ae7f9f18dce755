/*
 * One game account that the manager runs: its sign-in data (kept in the accounts file) and the
 * state it has while it is connected to the game server (filled from the sign-in answer).
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.Scene.Objects;
using Manager.Entity.Skills;
using Manager.Entity.Units;
using Manager.Entity.Users.Buildings;
using Manager.Entity.Users.Drawings;
using Manager.Entity.Users.Troops;
using Manager.Entity.Scene.Types.Info;
using Manager.Entity.Users;
using CheckState = Manager.Model.WindowsSystem.CheckState;

namespace Manager.Model.Entity
{
    [DataContract]
    public class AccountItem : INotifyPropertyChanged
    {
        public AccountItem()
        {
            InitState(default(StreamingContext));
        }

        /// <summary>
        /// The serializer creates an account read from the accounts file without running its
        /// constructor, so the state it has while running starts here too.
        /// </summary>
        [OnDeserializing]
        private void InitState(StreamingContext context)
        {
            Clan = new ClanInfo();
            Sectors = new List<Sector>();
            Troops = new Troops();
            Resources = new Resources();
            Units = new List<Unit>();
            LogMessages = new List<string>();
            Capital = new Base();
            Race = new Race();
            Colonies = new List<Manager.Entity.Occupation.OccupiedUserNote>();
            OccupationInfo = new List<Manager.Entity.Occupation.OccupationInfo>();
            Country = new AccountCountry();
            Science = new AccountScience();
        }

        /// <summary>
        /// The account's number in the accounts file.
        /// </summary>
        [DataMember(Name = "id")]
        public int ID { get; set; }

        [DataMember(Name = "login")]
        public string Login { get; set; }

        [DataMember(Name = "password")]
        public string Password { get; set; }

        [DataMember(Name = "socialId")]
        public string SocialProfileID { get; set; }

        [DataMember(Name = "enabled")]
        public bool Enabled { get; set; }

        [DataMember(Name = "serverName")]
        public string ServerName { get; set; }

        [DataMember(Name = "serverProtocol")]
        public string ServerProtocol { get; set; }

        /// <summary>
        /// The game's API host, worked out from the server name and protocol.
        /// </summary>
        public string CustomAPI { get; set; }

        public int ServerId { get; set; }

        /// <summary>
        /// The session id that the game server gave at sign-in; null while logged off.
        /// </summary>
        public string SID { get; set; }

        public int UserId { get; set; }

        public string Name { get; set; }

        public int Level { get; set; }

        public string AllianceName { get; set; }

        public ClanInfo Clan { get; set; }

        public List<Sector> Sectors { get; set; }

        public Troops Troops { get; set; }

        public Resources Resources { get; set; }

        /// <summary>
        /// The account's units on the move.
        /// </summary>
        public List<Unit> Units { get; set; }

        public int AttackCount { get; set; }

        public int Occupied { get; set; }

        public int FreeCaravansCount { get; set; }

        public int RobberyCounter { get; set; }

        public int BuildingWorkers { get; set; }

        public int MissileCount { get; set; }

        /// <summary>
        /// The name that the attack notice shows.
        /// </summary>
        public string CocName => ToString();

        public bool IsAttackLockTempDisabled { get; set; }

        public AccountState State { get; set; }

        private string _statusText;

        /// <summary>
        /// The account's last message; the grid's Status cell follows its change.
        /// </summary>
        public string StatusText
        {
            get { return _statusText; }
            set
            {
                _statusText = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(StatusText)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public List<string> LogMessages { get; private set; }

        public void AddLogMessage(string message)
        {
            lock (LogMessages) LogMessages.Add(message);
            StatusText = message;
        }

        public void AddError(string message)
        {
            AddLogMessage(message);
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Name) ? Login : Name;
        }

        #region Save sector
        [DataMember(Name = "autoSaveEnable")]
        public bool AutoSaveEnable { get; set; }

        [DataMember(Name = "autoSaveBaseNote")]
        public BaseNote AutoSaveBaseNote { get; set; }

        /// <summary>
        /// The troops are saved into the shelter instead of to AutoSaveBaseNote.
        /// </summary>
        [DataMember(Name = "autoSaveToBunker")]
        public bool AutoSaveToBunker { get; set; }

        [DataMember(Name = "autoSaveTroopsKinds")]
        public Dictionary<TroopsKindId, CheckState> AutoSaveTroopsKinds { get; set; }

        [DataMember(Name = "autoSendEnable")]
        public bool AutoSendEnable { get; set; }

        [DataMember(Name = "autoSendBaseNote")]
        public BaseNote AutoSendBaseNote { get; set; }

        [DataMember(Name = "autoSendToBunker")]
        public bool AutoSendToBunker { get; set; }

        [DataMember(Name = "autoSendTroopsKinds")]
        public Dictionary<TroopsKindId, CheckState> AutoSendTroopsKinds { get; set; }

        /// <summary>
        /// The account is checked for the robbery-limit reset in the settings window.
        /// </summary>
        [DataMember(Name = "resetLimitEnabled")]
        public bool ResetLimitEnabled { get; set; }
        #endregion

        #region Map

        /// <summary>
        /// The map window's sector filter (MapFilterGroup as XML text); empty shows every sector.
        /// </summary>
        [DataMember(Name = "mapSectorsFilter")]
        public string MapSectorsFilter { get; set; }

        /// <summary>
        /// Lazy loading of the account's map data; the alliances' cache switches it off.
        /// </summary>
        public bool LazyLoadingActive { get; set; }

        /// <summary>
        /// The account's own position on the map, from the game server.
        /// </summary>
        public Manager.Entity.Location.Location MainLocation { get; set; }

        public int Id => ID;

        public AccountLicence License => new AccountLicence(SocialProfileID);

        /// <summary>
        /// The user's id as the storages' troops are kept under it.
        /// </summary>
        public string Uuid => UserId.ToString();

        /// <summary>
        /// The account's own locations, as last loaded from the game server.
        /// </summary>
        public List<Manager.Entity.Location.Location> Castles
        {
            get { return _castles ?? (_castles = new List<Manager.Entity.Location.Location>()); }
            set { _castles = value; }
        }

        private List<Manager.Entity.Location.Location> _castles;

        #endregion

        #region Commands
        /// <summary>
        /// The account gets no daily reward offers.
        /// </summary>
        [DataMember(Name = "notOffer")]
        public bool NotOffer { get; set; }

        private List<DiscountOfferRecord> _discountOffers;

        [DataMember(Name = "discountOffers")]
        public List<DiscountOfferRecord> DiscountOffers
        {
            get { return _discountOffers ?? (_discountOffers = new List<DiscountOfferRecord>()); }
            set { _discountOffers = value; }
        }

        /// <summary>
        /// The program's settings while this account is the one the settings are shown for.
        /// </summary>
        public SettingsEntity Settings { get; set; }
        #endregion

        #region Send troops
        private List<AttackEntity> _attacks;

        /// <summary>
        /// The attacks that this account sent while the program runs.
        /// </summary>
        public List<AttackEntity> Attacks => _attacks ?? (_attacks = new List<AttackEntity>());

        /// <summary>
        /// Takes the troops, resources, units and counters of the game server's answer to an order.
        /// </summary>
        public void Refresh(Manager.Entity.Users.UserGameData data)
        {
            if (data == null)
                return;
            Troops = data.Troops ?? new Troops();
            Resources = data.Resources ?? new Resources();
            Units = data.Units ?? new List<Unit>();
            AttackCount = data.AttackCount;
            Occupied = data.Occupied;
            FreeCaravansCount = data.FreeCaravansCount;
            RobberyCounter = data.RobberyCounter;
            RefreshOccupations(data);
        }
        #endregion

        #region Skills and technologies
        /// <summary>
        /// The name the skills window keys the account's queue by.
        /// </summary>
        public string Pseudo => Login;

        /// <summary>
        /// A connected account stands on the world map.
        /// </summary>
        public AccountLocation Location => State == AccountState.Connected ? AccountLocation.Map : AccountLocation.None;

        /// <summary>
        /// The account's skills and skill points, from the game server.
        /// </summary>
        public UserSkillData SkillData { get; set; }

        /// <summary>
        /// The account's skills of one group of the skills window, by skill id.
        /// </summary>
        public Dictionary<int, Skill> SkillsOf(SkillType group)
        {
            return (SkillData?.Skills ?? new List<Skill>()).Where(s => s.Group == group).ToDictionary(s => s.Id);
        }

        public Dictionary<int, Skill> CraftSkills => SkillsOf(SkillType.Crafts);

        public Dictionary<int, Skill> GatheringSkills => SkillsOf(SkillType.Professions);

        /// <summary>
        /// The target levels of the skills window: skill id to level.
        /// </summary>
        [DataMember(Name = "skillsQueue")]
        public Dictionary<int, int> SkillsAutoUpdateQueue { get; set; }

        /// <summary>
        /// The account's technologies (level, and the end of a running research), from the game
        /// server.
        /// </summary>
        public List<GeoSceneObject> Technologies
        {
            get { return _technologies ?? (_technologies = new List<GeoSceneObject>()); }
            set { _technologies = value; }
        }

        private List<GeoSceneObject> _technologies;

        /// <summary>
        /// The account's drawings and the parts of each that it holds, from the game server.
        /// </summary>
        public DrawingArchive DrawingArchive { get; set; }
        #endregion

        #region Locations and bonuses
        /// <summary>
        /// The account's game data of its last sign-in answer.
        /// </summary>
        public UserGameData GameData { get; set; }

        public Gem2Info Gem2 => GameData?.Gem2;

        public ElementInfo Element => GameData?.Element ?? new ElementInfo();

        /// <summary>
        /// The account's storage yards: only the basic ones, or all.
        /// </summary>
        public int GetStorageCount(bool onlyBasic)
        {
            return GameData == null ? 0 : onlyBasic ? GameData.BasicStorageCount : GameData.StorageCount;
        }

        /// <summary>
        /// The account's VIP level and points.
        /// </summary>
        public Manager.Entity.Vip.UserVipData VipData => GameData?.VipData;
        #endregion

        #region Social network
        /// <summary>
        /// The account's own proxy ("[login:password@]ip:port"), used instead of the global one.
        /// </summary>
        [DataMember(Name = "proxy", EmitDefaultValue = false)]
        public string ProxyString { get; set; }

        /// <summary>
        /// Skips the next re-login check once.
        /// </summary>
        public bool AdditionalIgnoreNextReloginCheck { get; set; }
        #endregion

        #region Auto-buy troops
        [DataMember(Name = "autoBuyTroopsEnable")]
        public bool AutoBuyTroopsEnable { get; set; }

        /// <summary>
        /// The troops to buy, in order: one queue item (TroopsCountQueueEntity.ToQueueItem) per
        /// purchase, so an order repeated three times stands three times.
        /// </summary>
        [DataMember(Name = "autoBuyTroopsQueue")]
        public List<string> AutoBuyTroopsQueue { get; set; }

        [DataMember(Name = "autoBuyTroopsFutureQueue")]
        public List<string> AutoBuyTroopsFutureQueue { get; set; }

        [DataMember(Name = "autoBuySpecialUnits")]
        public bool AutoBuySpecialUnitsTroopsEnabled { get; set; }
        #endregion

        #region Auto-attack monsters
        /// <summary>
        /// Null until the auto-attack-monsters window saves settings for this account.
        /// </summary>
        [DataMember(Name = "autoAttackMonsters")]
        public AutoAttackMonstersSettingsEntity AutoAttackMonstersSettings { get; set; }
        #endregion

        #region Units viewer
        public Base Capital { get; set; }

        public Race Race { get; set; }

        public List<Manager.Entity.Occupation.OccupiedUserNote> Colonies { get; set; }

        public List<Manager.Entity.Occupation.OccupationInfo> OccupationInfo { get; set; }

        /// <summary>
        /// Takes the capital, race, colonies and occupations of the game server's answer.
        /// </summary>
        public void RefreshOccupations(Manager.Entity.Users.UserGameData data)
        {
            Capital = data.Capital ?? Capital ?? new Base();
            Race = data.Race ?? Race ?? new Race();
            Colonies = data.Colonies ?? new List<Manager.Entity.Occupation.OccupiedUserNote>();
            OccupationInfo = data.OccupationInfo ?? new List<Manager.Entity.Occupation.OccupationInfo>();
            OccupationInfo.ForEach(o => o.Account = this);
        }
        #endregion

        #region Technologies window
        /// <summary>
        /// The account is played by a sitter; the technologies window leaves it out.
        /// </summary>
        [DataMember(Name = "sitterMode")]
        public bool SitterMode { get; set; }

        /// <summary>
        /// The account's home planet is its user's; its world is the account's server.
        /// </summary>
        public int PlanetId => UserId;

        public int WorldId => ServerId;

        /// <summary>
        /// The game world the account plays in, with the player's name the key of its game data.
        /// </summary>
        public string OgameId => ServerName;

        /// <summary>
        /// The account is its own player (Player.Name is its name) and its own coordinate
        /// (Coordinate.PlanetType is where its home stands).
        /// </summary>
        public AccountItem Player => this;

        public AccountItem Coordinate => this;

        /// <summary>
        /// The resource amounts, in the order of ResourceType.
        /// </summary>
        public System.Collections.IEnumerable Planet => new[] { (int)Resources.Titanite, (int)Resources.Uranium, (int)Resources.Money, (int)Resources.Biochips };

        public PlayerClass PlayerClass { get; set; }

        public PlanetType PlanetType { get; set; }

        /// <summary>
        /// The account's gold, which buys technology boosts.
        /// </summary>
        public int Credits { get; set; }

        private List<int> _technologyExcludeList;

        /// <summary>
        /// The technologies the auto-update leaves out.
        /// </summary>
        [DataMember(Name = "technologyExclude")]
        public List<int> TechnologyExcludeList
        {
            get { return _technologyExcludeList ?? (_technologyExcludeList = new List<int>()); }
            set { _technologyExcludeList = value; }
        }

        private Dictionary<int, Drawings.BonusItem> _technologyBonuses;

        /// <summary>
        /// The bonus bought with boosts, by technology.
        /// </summary>
        [DataMember(Name = "technologyBonuses")]
        public Dictionary<int, Drawings.BonusItem> TechnologyBonuses
        {
            get { return _technologyBonuses ?? (_technologyBonuses = new Dictionary<int, Drawings.BonusItem>()); }
            set { _technologyBonuses = value; }
        }

        /// <summary>
        /// The saved auto-update queue: the time left ("dd|hh|mm") to the technology to research next.
        /// </summary>
        [DataMember(Name = "technologyQueue")]
        public Dictionary<string, int> TechnologyAutoUpdateQueue { get; set; }
        #endregion

        #region Balance
        /// <summary>
        /// The account's payment at the manager's web service (the balance window): its payment
        /// account id, how it is paid and whether the payment is active. Not kept in the accounts
        /// file while unset.
        /// </summary>
        [DataMember(Name = "paymentAccountId", EmitDefaultValue = false)]
        public int PaymentAccountId { get; set; }

        [DataMember(Name = "accountType", EmitDefaultValue = false)]
        public Manager.Domain.WebService.Balance.AccountType AccountType { get; set; }

        [DataMember(Name = "isActive", EmitDefaultValue = false)]
        public bool IsActive { get; set; }
        #endregion

        #region Map towers
        /// <summary>
        /// The account's player in combat reports: its user.
        /// </summary>
        public int PlayerId => UserId;

        /// <summary>
        /// The account's connection to the game, by the account's id.
        /// </summary>
        public AccountSocket Socket => new AccountSocket { Id = ID };

        /// <summary>
        /// The account's mobilizer skill and science, from the game server with its units.
        /// </summary>
        public AccountCountry Country { get; set; }

        public AccountScience Science { get; set; }
        #endregion

        #region Generals
        /// <summary>
        /// The account's generals, from the game server's sign-in answer.
        /// </summary>
        public Manager.Entity.Generals.UserGeneralsData GeneralsData => GameData?.GeneralsData;
        #endregion

        #region Artifacts and alliance achievements
        /// <summary>
        /// The account's artifacts, from the game server.
        /// </summary>
        public Manager.Entity.Users.Artifacts.UserArtifactData ArtifactData => GameData?.ArtifactData;

        /// <summary>
        /// The account's alliance achievement levels, from the game server; empty when it has none.
        /// </summary>
        public List<Manager.Model.Networks.Messages.Response.GetAllianceAchievementLevelNetworkResponse> GetAllianceAchievemetLevelResponse()
        {
            return GameData?.AllianceAchievementLevels ?? new List<Manager.Model.Networks.Messages.Response.GetAllianceAchievementLevelNetworkResponse>();
        }
        #endregion

        #region Occupation manager
        /// <summary>
        /// The account's scene: its locations and their occupiers, from the sign-in answer.
        /// </summary>
        public Manager.Entity.Locations.UserScene Scene => GameData?.Scene ?? new Manager.Entity.Locations.UserScene();
        #endregion

        #region Adapted loyalty
        /// <summary>
        /// The account's adapted loyalty program and counters, from the sign-in answer.
        /// </summary>
        public Manager.Entity.Loyalty.UserAdaptedLoyalityData AdaptedLoyalityManager => GameData?.AdaptedLoyality ?? new Manager.Entity.Loyalty.UserAdaptedLoyalityData();

        public Manager.Entity.Users.UserCounters Counters => GameData?.Counters ?? new Manager.Entity.Users.UserCounters();
        #endregion
    }
}