/*
 * Holds all of a user's generals data: the collection, the generals active in the sector,
 * angelmons, tower attacks, the last tower period read, and the farming and tavern data. Most
 * lists may be null after loading, and the methods that use them check first. The two active lists
 * are the exception, because the constructor and the deserialization hook always fill them. Tower
 * attacks are also indexed by monster id in a cache that is not serialized, so attacks should only
 * be changed through the add and remove methods, which keep that cache current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Manager.Entity.Alliances.GeneralsTower;
using Manager.Entity.Generals.Enums;
using Manager.Entity.Generals.FarmingBot;
using Manager.Entity.Quests;

namespace Manager.Entity.Generals
{
	/// <summary>
	/// Serialized with one- and two-letter keys. DataContractSerializer does not run the
	/// constructor, so the active lists set up there are set up again after deserialization.
	/// </summary>
	[DataContract]
	public class UserGeneralsData
	{
		/// <summary>
		/// Objects created in code get the empty active lists here.
		/// </summary>
		public UserGeneralsData()
		{
			this.CurrentActiveGenerals = new List<int>();
			this.ActiveFutureGenerals = new List<int>();
		}

		[DataMember(Name = "l")]
		public int LastGeneralId { get; set; }

		[DataMember(Name = "p")]
		public int LastAngelmonId { get; set; }

		[DataMember(Name = "f")]
		public int LastTempStorageAngelmonId { get; set; }

		[DataMember(Name = "s")]
		public int CollectionSize { get; set; }

		[DataMember(Name = "c")]
		public int CollectionExtendedTimes { get; set; }

		[DataMember(Name = "g")]
		public List<UserGeneralInfo> GeneralCollection { get; set; }

		[DataMember(Name = "a")]
		public List<int> CurrentActiveGenerals { get; set; }

		[DataMember(Name = "z")]
		public List<int> ActiveFutureGenerals { get; set; }

		[DataMember(Name = "e")]
		public int SectorElement { get; set; }

		[DataMember(Name = "w")]
		public List<QuestPrototypeId> CompletedWizardPrototypes { get; set; }

		[DataMember(Name = "n")]
		public List<Angelmon> Angelmons { get; set; }

		[DataMember(Name = "q")]
		public List<AngelmonBox> TemporaryAngelmonStorage { get; set; }

		[DataMember(Name = "v")]
		public List<GeneralsTowerAttack> GeneralsTowerAttacks { get; set; }

		[DataMember(Name = "o")]
		public int CollectionSorting { get; set; }

		[DataMember(Name = "u")]
		public Dictionary<GeneralUsageType, int> LastUsedGeneralsByUsageType { get; set; }

		[DataMember(Name = "b")]
		public double TopazesBankOpenedTime { get; set; }

		[DataMember(Name = "d")]
		public bool ShowDefaultGeneral { get; set; }

		[DataMember(Name = "h")]
		public int LastTowerPeriodRead { get; set; }

		[DataMember(Name = "j")]
		public MonsterFarmingData MonsterFarmingData { get; set; }
		
		[DataMember(Name = "gt")]
		public Tavern.UserTavernData TavernData { get; set; }

		/// <summary>
		/// Without this hook, a stored record that lacks a or z would leave these lists null, and
		/// the methods for active generals do not check for null.
		/// </summary>
		[OnDeserialized]
		private void OnDeserialized(StreamingContext context)
		{
			if (this.CurrentActiveGenerals == null) {
				this.CurrentActiveGenerals = new List<int>();
			}

			if (this.ActiveFutureGenerals == null) {
				this.ActiveFutureGenerals = new List<int>();
			}
		}

		/// <summary>
		/// Creates the map the first time it is needed. Each usage type keeps only its most recent
		/// general id, overwriting the previous one.
		/// </summary>
		public void UpdateLastUsage(GeneralUsageType generalUsageType, int generalId)
		{
			if (this.LastUsedGeneralsByUsageType == null) {
				this.LastUsedGeneralsByUsageType = new Dictionary<GeneralUsageType, int>();
			}

			this.LastUsedGeneralsByUsageType[generalUsageType] = generalId;
		}

		public bool HasCompletedQuestByPrototype(QuestPrototypeId prototypeId)
		{
			// A missing list means no prototype has been completed.
			if (this.CompletedWizardPrototypes == null) {
				return false;
			}

			return this.CompletedWizardPrototypes.IndexOf(prototypeId) != -1;
		}

		public bool IsActiveInSectorGeneral(int id)
		{
			// A general counts as active if its id is in either the current list or the future
			// list.
			return this.CurrentActiveGenerals.IndexOf(id) > -1 || this.ActiveFutureGenerals.IndexOf(id) > -1;
		}

		public void ActivateGeneral(int id)
		{
			// Adding an id that is already present does nothing, so this method never puts a
			// duplicate in the list.
			if (this.CurrentActiveGenerals.IndexOf(id) != -1) {
				return;
			}

			this.CurrentActiveGenerals.Add(id);
		}

		public void DeactivateGeneral(int id)
		{
			if (this.CurrentActiveGenerals.Count == 0) {
				return;
			}

			// Removes only the first match. An id that is not in the list is ignored.
			this.CurrentActiveGenerals.Remove(id);
		}

		public void AddGeneralsTowerAttack(GeneralsTowerAttack value)
		{
			if (this.GeneralsTowerAttacks == null) {
				this.GeneralsTowerAttacks = new List<GeneralsTowerAttack>();
			}

			this.GeneralsTowerAttacks.Add(value);
			// After the attack is added, the monster index is refreshed only if it was already
			// built. An index that has not been built yet is built from the full list on the next
			// lookup.
			AttachAttack(value);
			UpdateAttackByMonsterId();
		}

		public void RemoveGeneralsTowerAttack(GeneralsTowerAttack value)
		{
			if (this.GeneralsTowerAttacks == null) {
				return;
			}

			// Finds the attack with IndexOf, which compares using its Equals. If the attack is
			// absent or the list is missing, nothing changes.
			var index = this.GeneralsTowerAttacks.IndexOf(value);
			if (index == -1) {
				return;
			}

			this.GeneralsTowerAttacks.RemoveAt(index);
			DetachAttack(value);
			UpdateAttackByMonsterId();
		}

		/// <summary>
		/// Maps monster id to attack. Null means either not built yet or no attacks. It is not a
		/// data member, so it starts as null after loading.
		/// </summary>
		private Dictionary<int, GeneralsTowerAttack> _attackByMonsterId;

		private void AttachAttack(GeneralsTowerAttack value)
		{
			UserGeneralInfo userGeneralInfo = this.GeneralById(value.GeneralId);
		}

		private void DetachAttack(GeneralsTowerAttack value)
		{
			UserGeneralInfo userGeneralInfo = this.GeneralById(value.GeneralId);
		}

		/// <summary>
		/// A null general is ignored, and a general whose Id is already in the collection is
		/// skipped, so ids stay unique.
		/// </summary>
		public void AddNewGeneral(UserGeneralInfo general)
		{
			if (general == null) {
				return;
			}

			if (GeneralCollection.Any(g => g.Id == general.Id)) {
				//General already exists
				return;
			}

			AddGeneral(general);
		}

		public void AddNewGenerals(List<UserGeneralInfo> generals)
		{
			if (generals == null || generals.Count == 0) {
				return;
			}

			foreach (UserGeneralInfo general in generals) {
				// Each general is checked against the collection as it grows, so an Id that
				// appears twice in the same input list is added only once.
				if (GeneralCollection.Any(g => g.Id == general.Id)) {
					//Already exists
					continue;
				}

				AddGeneral(general);
			}
		}

		private void AddGeneral(UserGeneralInfo general)
		{
			this.GeneralCollection.Add(general);
		}

		public void RemoveGenerals(List<UserGeneralInfo> generals)
		{
			// Each general is removed with List.Remove, which compares using its Equals. Generals
			// that are not present are skipped.
			foreach (UserGeneralInfo general in generals) {
				RemoveGeneral(general);
			}
		}

		private void RemoveGeneral(UserGeneralInfo general)
		{
			this.GeneralCollection.Remove(general);
		}

		public UserGeneralInfo GeneralById(int generalId)
		{
			// Returns null when the collection is missing or when no general has this id.
			if (this.GeneralCollection == null) {
				return null;
			}

			return this.GeneralCollection.FirstOrDefault(g => g.Id == generalId);
		}

		public GeneralsTowerAttack GetMovingTowerAttackByType(GeneralTypeIdEnum typeId)
		{
			if (this.GeneralsTowerAttacks == null) {
				return null;
			}

			// Returns the first attack whose general has this type id, looking up each attack's
			// general through GeneralById.
			return
				this.GeneralsTowerAttacks.FirstOrDefault(a => this.GeneralById(a.GeneralId).TypeId == typeId);
		}

		public bool IsProgressRead(GeneralsTowerProgress progress)
		{
			// Null progress counts as unread. Otherwise progress is read when its PeriodId matches
			// the value stored by ReadTowerResult.
			return progress != null && progress.PeriodId == this.LastTowerPeriodRead;
		}

		public void ReadTowerResult(int value)
		{
			this.LastTowerPeriodRead = value;
		}

		public GeneralsTowerAttack GetAttackByMonsterId(int monsterId)
		{
			// Builds the index on first use. Because BuildAttackByMonsterId returns null when
			// there are no attacks, the build is tried again on every call while the list stays
			// empty.
			if (_attackByMonsterId == null) {
				_attackByMonsterId = this.BuildAttackByMonsterId();
			}

			if (_attackByMonsterId == null) {
				return null;
			}

			GeneralsTowerAttack attack;
			return _attackByMonsterId.TryGetValue(monsterId, out attack) ? attack : null;
		}

		private void UpdateAttackByMonsterId()
		{
			if (_attackByMonsterId != null) {
				_attackByMonsterId = BuildAttackByMonsterId();
			}
		}

		private Dictionary<int, GeneralsTowerAttack> BuildAttackByMonsterId()
		{
			if (this.GeneralsTowerAttacks == null || this.GeneralsTowerAttacks.Count == 0) {
				return null;
			}

			var result = new Dictionary<int, GeneralsTowerAttack>();
			foreach (GeneralsTowerAttack attack in this.GeneralsTowerAttacks) {
				// A later attack overwrites an earlier one with the same MonsterId, so each
				// monster maps to the last matching attack in the list.
				result[attack.MonsterId] = attack;
			}

			return result;
		}

		public void AddAngelmon(Angelmon value)
		{
			// Creates the list with this angelmon as its first entry when no list exists yet.
			if (this.Angelmons == null) {
				this.Angelmons = new List<Angelmon>() { value };
				return;
			}

			this.Angelmons.Add(value);
		}
	}
}
