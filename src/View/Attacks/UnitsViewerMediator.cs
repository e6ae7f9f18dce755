/*
 * Shows the account's moving troop units in a list on the units viewer form and turns context-menu
 * choices into game server commands. InternalOnRegister wires form and list events to handlers.
 * Loading or refreshing the form calls RefreshManual. RefreshUnits sorts units by arrival, builds
 * one view-model row per unit through the UnitAdd helpers, pushes the rows to the list and
 * re-evaluates the menu for the selected unit. Selection changes go through RefreshUnitInfo to
 * RefreshMenu, whose check methods enable each menu item from the unit's mission, its timing
 * against server time and account data. Command handlers queue a sender's Send on the Attack queue
 * from a pool thread, while the Send handlers hide the form and open the map's troop window at the
 * unit's destination.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Manager.Common;
using Manager.Dependency;
using Manager.Localization;
using Manager.Model.Senders;
using Manager.Services.Accounts;
using Manager.Services.Connection.GameServer;
using Manager.Services.Connection.SocialNetworks;
using Manager.Services.Game.Map;
using Manager.Services.Game.Troops;
using Manager.View.Core;
using Manager.View.WindowSystem;
using Manager.Model.Entity;
using Manager.Entity;
using Manager.Entity.Game;
using Manager.Entity.Units;
using Manager.Entity.Occupation;
using Manager.Entity.Users;
using Manager.Entity.Users.Troops;
using Manager.Services.Game.Resource;
using System.Threading;

namespace Manager.View.Attacks
{
	/// <summary>
	/// Mediator between the units viewer form and the game services; the base mediator supplies the
	/// view component, the Account value, logging, GetRegister and BeginAsyncCall used below.
	/// </summary>
	public class UnitsViewerMediator : BaseComponentMediator
	{
        /// <summary>
        /// These services are resolved once from the container in the constructor and kept for the
        /// mediator's lifetime.
        /// </summary>
        private readonly IResourceHelperService _resourceHelperService;
        private readonly ISocialNetworkService _socialNetworkService;
        private readonly ILogoService _logoService;
        private readonly IAccountAccessRules _accountAccessRules;
        /// <summary>
        /// Hides the base NAME with "new" and is passed to the base constructor as this mediator's
        /// registration name.
        /// </summary>
        public static new string NAME = "UnitsViewerMediator";

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="viewComponent"></param>
        public UnitsViewerMediator(BaseComponent viewComponent) : base(NAME, viewComponent)
        {
            _resourceHelperService = DependencyResolver.Resolve<IResourceHelperService>();
            _socialNetworkService = DependencyResolver.Resolve<ISocialNetworkService>();
            _logoService = DependencyResolver.Resolve<ILogoService>();
            _accountAccessRules = DependencyResolver.Resolve<IAccountAccessRules>();
        }

        /// <summary>
        /// All subscriptions sit in one try block, so an exception partway through is logged and
        /// the remaining handlers stay unsubscribed.
        /// </summary>
        protected override void InternalOnRegister()
        {
            try
            {
                Component.Load += Component_Load;
                Component.RefreshUnit += Component_RefreshUnit;
                Component.ListAttackSelectedIndexChanged += ListUnitSelectedIndexChanged;
                // Sets IsControl on the form's own view model from the list's selected unit; the
                // callback logs errors itself instead of letting them reach the list.
                Component.RefreshTimerTick += delegate
                {
	                try
	                {
		                UnitCheckControl(Component.ViewModel, Component.SelectedUnit);

	                }
	                catch (Exception ex)
	                {
		                log.Error(ex);
	                }
                };
                // A click on the logo menu item only asks the logo service to open the logo.
                Component.MenuLogo.Click += delegate { _logoService.OpenLogo(); };
                Component.ReturnAllUnit += ReturnAllUnit;
                Component.ReturnUnit += ReturnUnit;
                Component.CancelUnit += CancelUnit;
                Component.ReturnReinforcement += ReturnReinforcement;
                Component.FreeSector += FreeSector;
                Component.OccupationSet += OccupationSet;
                Component.OccupationRemove += OccupationRemove;
                Component.SetSaveSector += SetSaveSector;
                Component.FriendAdd += FriendAdd;
                Component.SendCaravansBeforeAttack += SendCaravansBeforeAttack;
                Component.ReturnOccupationAfterAttack += Component_ReturnOccupationAfterAttack;
                Component.SendCaravan += SendCaravan;
                Component.SendIntelligence += SendIntelligence;
                Component.SendAttack += SendAttack;
                Component.SendOccupation += SendOccupation;
                Component.SendReinforcement += SendReinforcement;
                Component.SendMissile += SendMissile;
                Component.AttackControlSet += ControlSet;
                Component.AttackControlUnset += ControlUnset;
                Component.SocialIdClicked += SocialIdClicked;
            }
            catch(Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Forwards the clicked social id string unchanged to the social network service.
        /// </summary>
        void SocialIdClicked(object sender, ResultEventArgs<string> e)
        {
            _socialNetworkService.OpenLink(e.Result);
        }

        /// <summary>
        /// Casts ViewComponent on every access, so a mediator built with a component that is not an
        /// IUnitsViewerForm throws InvalidCastException here.
        /// </summary>
        private IUnitsViewerForm Component
        {
            get { return (IUnitsViewerForm)ViewComponent; }
        }

        /// <summary>
        /// Reads Account.Value on each access, so handlers running on pool threads see whatever
        /// account value is current when they read it.
        /// </summary>
        private AccountItem accountItem
        {
            get { return Account.Value; }
        }

        /// <summary>
        /// The list is empty, so PureMVC routes no notifications to this mediator.
        /// </summary>
        public override IEnumerable<string> ListNotificationInterests
        {
            get 
            {
                return new string[] 
                {
                };
            }
        }

        /// <summary>
        /// The switch has no cases; any exception is rethrown unchanged.
        /// </summary>
        protected override void InternalHandleNotification(PureMVC.Interfaces.INotification notification)
        {
            try
            {
                switch (notification.Name)
                {
                    
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Load and RefreshUnit both end in RefreshManual; errors are logged here so they do not
        /// escape the form's event handler.
        /// </summary>
        void Component_Load(object sender, EventArgs e)
        {
            try
            {
                RefreshManual();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        void Component_RefreshUnit(object sender, EventArgs e)
        {
            try
            {
                RefreshManual();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Unlike the two handlers above, this one rethrows errors from RefreshManual to its
        /// caller.
        /// </summary>
        void RefreshTimerTick(object sender, EventArgs e)
        {
            try
            {
                RefreshManual();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the sequence into a new list without removing anything, so every unit passes
        /// through.
        /// </summary>
        IList<Unit> FilterUnits(IEnumerable<Unit> units)
        {
            return units.ToList();
        }

        /// <summary>
        /// Shows the account's units again, marks the ones whose occupation returns after the
        /// attack, and shows the server time.
        /// </summary>
        void RefreshManual()
        {
            RefreshUnits(FilterUnits(accountItem.Units), accountItem);
            Component.RefreshUnitsTime(accountItem);
        }

		/// <summary>
		/// обновление юнитов 
		/// </summary>
		/// <param name="units"></param>
		/// <param name="account"></param>
		void RefreshUnits(IList<Unit> units, AccountItem account)
		{
			try
			{
				var returnOccupationAfterAttack = GetRegister("returnOccupationAfterAttack", new List<long>()) as List<long>;
				// Rows are ordered by Action.Arrival ascending, earliest arrival first; the Select
				// is lazy, so the helpers for each row run only when ToList materializes it on the
				// next line.
				var viewModel = units.OrderBy(u => u.Action.Arrival).Select(u => { var model = new UnitsViewerViewModel(u); UnitAddSectorInfo(model, u, account); UnitAddTime(model, u); UnitAddTimeControl(model, u); UnitAddDestination(model, u); UnitAddResources(model, u); UnitCheckResetLimit(model, u); UnitAutoReturnOccupation(model, u, returnOccupationAfterAttack); return model; });
				Component.RefreshUnits(viewModel.ToList());
				// After the rows are replaced, the menu is re-evaluated for the selected unit;
				// with no selection RefreshUnitInfo does nothing and the items keep their previous
				// enabled states.
				RefreshUnitInfo(Component.SelectedUnit);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// заполнение данных в таблицу для юнита - информации о секторе назначения
		/// </summary>
		/// <param name="model"></param>
		/// <param name="unit"></param>
		/// <param name="account"></param>
		void UnitAddSectorInfo(UnitsViewerViewModel model, Unit unit, AccountItem account)
		{
			try
			{
				// Undefined units get an empty level; the others show DestinationCityLevel as
				// text.
				model.Level = unit.IsUndefined ? "" : unit.DestinationCityLevel.ToString();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// заполнение данных в таблицу для юнита - назначение
		/// </summary>
		/// <param name="lvi"></param>
		/// <param name="unit"></param>
		void UnitAddDestination(UnitsViewerViewModel lvi, Unit unit)
		{
			try
			{
				// Undefined units take coordinates, capital flag and owner from Destination;
				// defined units take them from DestinationCityPoint, IsDestinationCapital and
				// DestinationCity.
				SectorDestination sectorDestination;
				if (unit.IsUndefined)
				{
					// Text has the form "(X:Y) " followed by one of two letters chosen by the
					// capital flag, e.g. "(12:34) " plus that letter.
					lvi.Destination = $"({unit.Destination.X}:{unit.Destination.Y}) {(unit.Destination.IsCapital ? "Ц" : "В")}";
					sectorDestination = unit.Destination;
				}
				else
				{
					lvi.Destination = $"({unit.DestinationCityPoint.X}:{unit.DestinationCityPoint.Y}) {(unit.IsDestinationCapital ? "Ц" : "В")}";
					sectorDestination = unit.DestinationCity;
				}
				// The owner name is appended in brackets only when it is not blank, giving e.g.
				// "(12:34) <letter> [name]".
				if (sectorDestination != null && !string.IsNullOrWhiteSpace(sectorDestination.Base.UserName))
					lvi.Destination += $@" [{sectorDestination.Base.UserName}]";
				if (sectorDestination != null)
				{
					// The destination base is stored in Tag only when a destination sector exists;
					// otherwise Tag is left as the constructor set it.
					lvi.Tag = sectorDestination.Base;
				}
			}
			catch
			{
				throw;
			}
		}

		void UnitAddTime(UnitsViewerViewModel model, Unit unit)
		{
			try
			{
				// BeginDate and TimeBegin are converted from server time to local time;
				// TimeArrival formats Action.End after the same conversion.
				model.BeginDate = ServerTime.ToLocalTime(unit.Action.Begin);
				model.TimeBegin = ServerTime.ToLocalTime(unit.Action.Begin).ToString("HH:mm:ss");
				model.TimeArrival = ServerTime.ToLocalTime(unit.Action.End).ToString("HH:mm:ss");
				// Each row gets its own 66x36 progress control built from the action's begin, end
				// and arrival times, stored as the row's progress panel.
				TimePloting templeButton = new TimePloting()
				{
					BeginTime = unit.Action.Begin,
					EndTime = unit.Action.End,
					TargetTime = unit.Action.Arrival,
					Size = new System.Drawing.Size(66, 36)
				};
				model.PanelProgress = templeButton;
				DateTime parsedDate;
				// MissionEndTime is set only when the row's Mission text parses as a date;
				// otherwise it stays as the constructor left it.
				if (DateTime.TryParse(model.Mission, out parsedDate))
				{
					model.MissionEndTime = parsedDate.ToString("HH:mm:ss");
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// заполнение данных в таблицу для юнита - время для захода в контроллер
		/// </summary>
		/// <param name="model"></param>
		/// <param name="unit"></param>
		void UnitAddTimeControl(UnitsViewerViewModel model, Unit unit)
		{
			try
			{
				// Control-entry time is Begin plus MoveDuration seconds, then shifted to local
				// time; e.g. Begin 10:00:00 server time with MoveDuration 90 gives 10:01:30 server
				// time before conversion.
				model.TimeControl = ServerTime.ToLocalTime(unit.Action.Begin.AddSeconds(unit.MoveDuration)).ToString("HH:mm:ss");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// заполнение данных в таблицу для юнита по общей добыче
		/// </summary>
		/// <param name="model"></param>
		/// <param name="unit"></param>
		void UnitAddResources(UnitsViewerViewModel model, Unit unit)
		{
			try
			{
				// Text is "Type: LocalizedName Amount"; a unit with no resource leaves the column
				// unset.
				if(unit.Resource != null)
					model.Resource = unit.Resource.Type + ": " + _resourceHelperService.GetResourceLocalizedName(unit.Resource.Type) + " " + unit.Resource.Amount;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// заполнение данных в таблицу для юнита - лимиты сброса войск
		/// </summary>
		/// <param name="model"></param>
		/// <param name="unit"></param>
		void UnitCheckResetLimit(UnitsViewerViewModel model, Unit unit)
		{
			try
			{
				// The troops factory is resolved again for every row; GetLimits decides whether
				// the unit counts as having reset limits.
				IUserTroopsFactory userTroopsFactory = DependencyResolver.Resolve<IUserTroopsFactory>();
				model.ResetLimits = userTroopsFactory.GetLimits(unit);
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// действия при смене строки таблице, когда выделен юнит
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void ListUnitSelectedIndexChanged(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				// Passes the newly selected unit on; a null selection leaves the menu unchanged.
				RefreshUnitInfo(e.Result);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// обновление информации + обновление меню действий для юнита
		/// </summary>
		/// <param name="unit"></param>
		void RefreshUnitInfo(Unit unit)
		{
			try
			{
				if (unit != null)
				{
					RefreshMenu(unit);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Обновление меню действий для юнита
		/// </summary>
		/// <param name="unit"></param>
		private void RefreshMenu(Unit unit)
		{
			try
			{
				// Each check method writes one distinct menu item, so the order of the calls below
				// does not change the result.
				checkMenuControlAttack(unit);	// для контроля и атаки
				checkMenuReturnUnit(unit);	// вернуть юнит
				checkMenuAddFriend(unit);	// добавить в друзья
				checkMenuCancelUnit(unit);	// отменить
				checkMenuReturnReinforcement(unit);	// вернуть подкрепление
				checkMenuFreeSector(unit);	// освободить сектор
				checkMenuOccupationSet(unit);	// оккупация
				checkMenuOccupationRemove(unit);	// оккупация
				checkMenuResetLimitsBeforAttack(unit);	// сбросить войска (для атаки)
				checkMenuReturnOccupationAfterAttack(unit);
				checkMenuMissileStrike(unit);	// удар ракетами
				checkMenuSetSaveSector(unit);	// сохранить сектор

			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Меню Атаковать и контролировать - включение и выключение в зависимости от юнита
		/// </summary>
		/// <param name="unit"></param>
		private void checkMenuControlAttack(Unit unit)
		{
			try
			{
				if (unit != null)
				{
					// Caravans and units already on a Control mission get the control item
					// disabled; every other unit enables it.
					if (unit.Type == UnitType.Caravan)
					{
						Component.MenuControlAttackEnable = false;
					}
					else
					if (unit.Mission == (int)Model.Entity.UnitType.Control)
					{
						Component.MenuControlAttackEnable = false;
					}
					else
						Component.MenuControlAttackEnable = true;
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Меню вернуть юнит - включение и выключение в зависимости от юнита
		/// </summary>
		/// <param name="unit"></param>
		private void checkMenuReturnUnit(Unit unit)
		{
			try
			{
				if (unit != null)
				{
					// Return is enabled only while the unit is in flight, i.e. server time is
					// after Begin and before Arrival, and its mission is Attack, Control,
					// Occupation, Intelligence or Caravan; e.g. Begin 10:00, Arrival 10:05, now
					// 10:02 on an Attack enables it, while at 10:06 it is disabled.
					Component.MenuReturnUnitEnable =
						ServerTime.ServerNow.IsBefore(unit.Action.Arrival) &&
						ServerTime.ServerNow.IsAfter(unit.Action.Begin) &&
						(
						(unit.Mission == (int)Model.Entity.UnitType.Attack) ||
						(unit.Mission == (int)Model.Entity.UnitType.Control) ||
						(unit.Mission == (int)Model.Entity.UnitType.Occupation) ||
						(unit.Mission == (int)Model.Entity.UnitType.Intelligence) ||
						(unit.Mission == (int)Model.Entity.UnitType.Caravan)
						);
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Меню добавить в друзья - включение и выключение в зависимости от юнита
		/// </summary>
		/// <param name="unit"></param>
		private void checkMenuAddFriend(Unit unit)
		{
			try
			{
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Меню отменить приказ - включение и выключение в зависимости от юнита
		/// </summary>
		/// <param name="unit"></param>
		private void checkMenuCancelUnit(Unit unit)
		{
			try
			{
				if (unit != null)
				{
					// Cancel is allowed only before the action begins and never for Attack or
					// Caravan missions.
					Component.MenuCancelUnitEnable =
						ServerTime.ServerNow.IsBefore(unit.Action.Begin) &&
						!(unit.Mission == (int)UnitType.Attack) && !(unit.Mission == (int)UnitType.Caravan);
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Меню вернуть подкрепление - включение и выключение в зависимости от юнита
		/// </summary>
		/// <param name="unit"></param>
		private void checkMenuReturnReinforcement(Unit unit)
		{
			try
			{
				if (unit != null)
				{
					// Uses the same in-flight window as the free-sector item below, so both items
					// for a Reinforcement mission are enabled and disabled together.
					Component.MenuReturnReinforcementEnable =
						ServerTime.ServerNow.IsBefore(unit.Action.Arrival) &&
						ServerTime.ServerNow.IsAfter(unit.Action.Begin) &&
						(unit.Mission == (int)Model.Entity.UnitType.Reinforcement);
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Меню освободить сектор - включение и выключение в зависимости от юнита
		/// </summary>
		/// <param name="unit"></param>
		private void checkMenuFreeSector(Unit unit)
		{
			try
			{
				if (unit != null)
				{
					Component.MenuFreeSectorEnable =
						ServerTime.ServerNow.IsBefore(unit.Action.Arrival) &&
						ServerTime.ServerNow.IsAfter(unit.Action.Begin) &&
						(unit.Mission == (int)Model.Entity.UnitType.Reinforcement);
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Меню оккупировать - включение и выключение в зависимости от юнита
		/// </summary>
		/// <param name="unit"></param>
		private void checkMenuOccupationSet(Unit unit)
		{
			try
			{
				if (unit != null)
				{
					// Occupation needs an Occupation-type unit in flight on an Occupation mission
					// carrying at least two peasants and at least one archer, and not belonging to
					// the alliance.
					Component.MenuOccupationSetEnable =
						(unit.Type == UnitType.Occupation) &&
						ServerTime.ServerNow.IsBefore(unit.Action.Arrival) &&
						ServerTime.ServerNow.IsAfter(unit.Action.Begin) &&
						(unit.Mission == (int)Model.Entity.UnitType.Occupation) &&
						(unit.Detachment.Peasants > 1) &&
						(unit.Detachment.Archer > 0) &&
						!unit.IsAlliance;
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Меню отменить оккупацию - включение и выключение в зависимости от юнита
		/// </summary>
		/// <param name="unit"></param>
		private void checkMenuOccupationRemove(Unit unit)
		{
			try
			{
				if (unit != null)
				{
					// Finds the first colony whose coordinates match the unit's destination; with
					// no colony only the unit's OccupationRemove flag decides.
					OccupiedUserNote colony = accountItem.Colonies.FirstOrDefault(o => o.X == unit.Destination.X && o.Y == unit.Destination.Y);
					bool isOccupationIsFixing = false;
					if (colony != null)
					{
						// The occupation counts as still fixing when the colony has a nonzero
						// EventEnd (Unix time) that lies after the current server time.
						isOccupationIsFixing = (colony.EventEnd != 0) && DateExtension.FromUnixTime(colony.EventEnd).IsAfter(ServerTime.ServerNow);
					}

					Component.MenuOccupationRemoveEnable =
						unit.OccupationRemove &&
						!isOccupationIsFixing;
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Меню сбросить войска перед атакой - включение и выключение в зависимости от юнита
		/// </summary>
		/// <param name="unit"></param>
		private void checkMenuResetLimitsBeforAttack(Unit unit)
		{
			try
			{
				if (unit != null)
				{
					// The factory is resolved on every menu refresh; the item needs an alliance
					// unit with active reset limits and a controlled unit.
					IUserTroopsFactory userTroopsFactory = DependencyResolver.Resolve<IUserTroopsFactory>();
					bool resetLimitsActive = userTroopsFactory.GetLimits(unit);
					Component.MenuResetLimitsBeforeAttack = unit.IsAlliance && (resetLimitsActive && unit.HasControlledUnit);
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Меню вернуть оккупацию после атаки - включение и выключение в зависимости от юнита
		/// </summary>
		/// <param name="unit"></param>
		private void checkMenuReturnOccupationAfterAttack(Unit unit)
		{
			try
			{
				if (unit != null)
				{
					// Enabled for every alliance unit, regardless of mission or timing.
					Component.MenuReturnOccupationAfterAttack = unit.IsAlliance;
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Меню удар ракетами - включение и выключение в зависимости от юнита
		/// </summary>
		/// <param name="unit"></param>
		private void checkMenuMissileStrike(Unit unit)
		{
			try
			{
				if (unit != null)
				{
					// For any selected unit the missile item is disabled.
					Component.MenuSendMissileStrike = false;
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Меню сохранить - включение и выключение в зависимости от юнита
		/// </summary>
		/// <param name="unit"></param>
		private void checkMenuSetSaveSector(Unit unit)
		{
			try
			{
				if (unit != null)
				{
					// Save-sector needs an in-flight Reinforcement whose destination is not the
					// account capital's coordinates.
					Component.MenuSaveSector =
						ServerTime.ServerNow.IsBefore(unit.Action.Arrival) &&
						ServerTime.ServerNow.IsAfter(unit.Action.Begin) &&
						(unit.Mission == (int)Model.Entity.UnitType.Reinforcement) &&
						!((unit.Destination.X == accountItem.Capital.Point.X) &&
						(unit.Destination.Y == accountItem.Capital.Point.Y));
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Marks the row for return-after-attack when the unit id is in the given list of attack
		/// ids.
		/// </summary>
		private void UnitAutoReturnOccupation(UnitsViewerViewModel model, Unit unit, List<long> returnOccupationAfterAttack)
		{
			try
			{
				model.IsReturnOccupation = returnOccupationAfterAttack.Contains(unit.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// срабатывает на смену строки, по времени прихода пытается подсветить желтым юнита, которые зайдут в контроллер
		/// </summary>
		/// <param name="unit"></param>
		void UnitCheckControl(UnitsViewerViewModel model, Unit unit)
		{
			try
			{
				if (unit != null)
				{
					// IsControl is copied from the unit's EnterToContoller flag; a null unit
					// leaves the model unchanged.
					model.IsControl = unit.EnterToContoller;
				}
			}
			catch
			{
				throw;
			}
		}

		void ControlSet(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				// The unit is captured on the calling thread before the work item is queued.
				Unit unit = e.Result;
				ThreadPool.QueueUserWorkItem(delegate(object at)
				{
					try
					{

						if (unit != null)
						{
							SendTroopsCommandSender commandSender = new SendTroopsCommandSender();

							// The sender itself is passed as the third argument to BeginAsyncCall
							// on the Attack queue; errors inside the callback are logged there.
							commandSender.BeginAsyncCall(Queue.Attack, delegate(object at1)
							{
								try
								{
									AttackEntity attack = FindAttackByUnit(unit);
								}
								catch(Exception ex)
								{
									log.Error(ex);
								}
							}, commandSender, null, null);
						}

					}
					catch (Exception ex)
					{
						log.Error(ex);
					}
				});
			}
			catch
			{
				throw;
			}
		}

		void ControlUnset(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				Unit unit = e.Result;
				ThreadPool.QueueUserWorkItem(delegate(object at)
				{
					try {
						if (unit != null)
						{
							SendTroopsCommandSender commandSender = new SendTroopsCommandSender();

							// Same flow as ControlSet, but this callback has no try block of its
							// own.
							commandSender.BeginAsyncCall(Queue.Attack, delegate (object at1)
							{
								AttackEntity attack = FindAttackByUnit(unit);
							}, commandSender, null, null);
						}

					}
					catch (Exception ex)
					{
						log.Error(ex);
					}
				});
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns null for every unit.
		/// </summary>
		AttackEntity FindAttackByUnit(Unit unit)
		{
			try
			{
				return null;
			}
			catch
			{
				throw;
			}
		}

		void ReturnAllUnit(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				// The mediator is captured so the pool delegate can call BeginAsyncCall on it;
				// e.Result is read inside the worker.
				UnitsViewerMediator currMediator = this;
				ThreadPool.QueueUserWorkItem(delegate(object at)
				{
					try
					{
						var unit = e.Result;
						if (unit != null)
						{
							// Recall is addressed by the unit's id, and Send runs inside the
							// Attack queue callback, not on the pool thread directly.
							var recallSender = new Model.Senders.RecallSender
							{
								Account = accountItem,
								AttackId = unit.Id
							};

							currMediator.BeginAsyncCall(Queue.Attack, delegate
							{
								recallSender.Send();

							}, null, null, null);
						}
					}
					catch(Exception ex)
					{
						log.Error(ex);
					}
				});
			}
			catch
			{
				throw;
			}
		}

		void ReturnUnit(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				UnitsViewerMediator currMediator = this;
				ThreadPool.QueueUserWorkItem(delegate(object at)
				{
					try
					{
						var unit = e.Result;
						if (unit != null)
						{
							// Sends the same recall by unit id as ReturnAllUnit, for the single
							// unit from the event.
							var recallSender = new Model.Senders.RecallSender
							{
								Account = accountItem,
								AttackId = unit.Id
							};

							currMediator.BeginAsyncCall(Queue.Attack, delegate
							{
								recallSender.Send();

							}, null, null, null);
						}
					}
					catch (Exception ex)
					{
						log.Error(ex);
					}
				});
			}
			catch
			{
				throw;
			}
		}

		void CancelUnit(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				UnitsViewerMediator currMediator = this;
				ThreadPool.QueueUserWorkItem(delegate(object at)
				{
					try {
						var unit = e.Result;
						if (unit != null)
						{
							// Cancellation is addressed by the unit's id, the same way as a
							// recall.
							var canceldSender = new Model.Senders.CancelUnitOrder
							{
								Account = accountItem,
								AttackId = unit.Id
							};

							currMediator.BeginAsyncCall(Queue.Attack, delegate
							{
								canceldSender.Send();

							}, null, null, null);
						}
					}
					catch (Exception ex)
					{
						log.Error(ex);
					}
				});
			}
			catch
			{
				throw;
			}
		}

		void ReturnReinforcement(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				UnitsViewerMediator currMediator = this;
				ThreadPool.QueueUserWorkItem(delegate(object at)
				{
					try {
						var unit = e.Result;
						if (unit != null)
						{
							// Unlike the recall by id, this recall targets the destination
							// coordinates; Convert.ToInt32 throws OverflowException for values
							// outside the Int32 range, which the worker logs.
							var recallSender = new Model.Senders.RecallDispatchSender()
							{
								Account = accountItem,
								TargetX = Convert.ToInt32(unit.Destination.X),
								TargetY = Convert.ToInt32(unit.Destination.Y)
							};

							currMediator.BeginAsyncCall(Queue.Attack, delegate
							{
								recallSender.Send();

							}, null, null, null);
						}
					}
					catch (Exception ex)
					{
						log.Error(ex);
					}
				});
			}
			catch
			{
				throw;
			}
		}

		void FreeSector(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				UnitsViewerMediator currMediator = this;
				ThreadPool.QueueUserWorkItem(delegate(object at)
				{
					try {
						var unit = e.Result;
						if (unit != null)
						{
							// Leaving a sector is also addressed by destination coordinates,
							// converted the same way.
							var leaveSectorSender = new Model.Senders.ExitFromSectorSender
							{
								Account = accountItem,
								TargetX = Convert.ToInt32(unit.Destination.X),
								TargetY = Convert.ToInt32(unit.Destination.Y)
							};
							currMediator.BeginAsyncCall(Queue.Attack, delegate
							{
								leaveSectorSender.Send();

							}, null, null, null);
						}
					}
					catch (Exception ex)
					{
						log.Error(ex);
					}
				});
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Here the event result is the chosen resource type, not a unit.
		/// </summary>
		void OccupationSet(object sender, ResultEventArgs<ResourceTypeId> e)
		{
			try
			{
				// The unit is read from the list selection on the calling thread; a null selection
				// throws inside the worker, where it is logged.
				Unit unit = Component.SelectedUnit;
				UnitsViewerMediator currMediator = this;
				ThreadPool.QueueUserWorkItem(delegate(object at)
				{
					try {
						// When an occupation of this resource type already covers exactly this
						// tile (min and max both equal to the tile coordinates), nothing is sent.
						OccupationInfo occupationUpgrader = accountItem.OccupationInfo.FirstOrDefault(o =>
							o.MinX == unit.Destination.X
							&& o.MaxX == unit.Destination.X
							&& o.MinY == unit.Destination.Y
							&& o.MaxY == unit.Destination.Y
							&& o.Type == (int)e.Result);

						if (occupationUpgrader != null)
						{
							return;
						}

						// Candidate originals are same-race occupations of this type whose bounds
						// contain the tile and whose Min and Max coordinates are all zero.
						IEnumerable<OccupationInfo> occupationRange = accountItem.OccupationInfo.Where((o) =>
							unit.Destination.X >= o.BoundMinX
							&& unit.Destination.X <= o.BoundMaxX
							&& unit.Destination.Y >= o.BoundMinY
							&& unit.Destination.Y <= o.BoundMaxY
							&& o.Type == (int)e.Result
							&& o.Account.Race.Id == accountItem.Race.Id
							&& o.MinX == 0
							&& o.MaxX == 0
							&& o.MinY == 0
							&& o.MaxY == 0);

						// With no candidate there is no original tile to upgrade from, so nothing
						// is sent.
						if (occupationRange == null || occupationRange.Count() == 0)
						{
							return;
						}

						// The highest-level candidate is used; e.g. candidates of level 2 and 5
						// give level 5, and First cannot fail because the count was checked above.
						OccupationInfo originalOccupation = occupationRange.OrderByDescending(o => o.Level).First();

						Point currTile = new Point(unit.Destination.X, unit.Destination.Y);
						Point tileOrig = new Point(originalOccupation.X, originalOccupation.Y);

						// The command carries the target tile, the original occupation's tile and
						// the resource type.
						var upgraderSender = new Model.Senders.OccupationUpgradeSixthTypeSender()
						{
							Account = accountItem,
							TileX = currTile.X,
							TileY = currTile.Y,
							OriginalTileX = tileOrig.X,
							OriginalTileY = tileOrig.Y,
							ResourceType = (int)e.Result
						};

						currMediator.BeginAsyncCall(Queue.Attack, delegate
						{
							upgraderSender.Send();
						}, null, null, null);
					}
					catch (Exception ex)
					{
						log.Error(ex);
					}
				});
			}
			catch
			{
				throw;
			}
		}

		void OccupationRemove(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				// The unit comes from the list selection, not from the event, and is not checked
				// for null; a null selection throws in the worker and is logged.
				Unit unit = Component.SelectedUnit;
				UnitsViewerMediator currMediator = this;
				ThreadPool.QueueUserWorkItem(delegate(object at)
				{
					try {
						var ocupationRemoveSender = new Model.Senders.OccupationRemoveSender
						{
							Account = accountItem,
							TileX = Convert.ToInt32(unit.Destination.X),
							TileY = Convert.ToInt32(unit.Destination.Y),
							DurationIndex = 0
						};
						currMediator.BeginAsyncCall(Queue.Attack, delegate
						{
							ocupationRemoveSender.Send();
						}, null, null, null);
					}
					catch (Exception ex)
					{
						log.Error(ex);
					}
				});
			}
			catch
			{
				throw;
			}
		}

		void SetSaveSector(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				UnitsViewerMediator currMediator = this;
				ThreadPool.QueueUserWorkItem(delegate(object at)
				{
					try {
						var unit = e.Result;
						if (unit != null)
						{
							// Saving a sector sends a capital command for the destination
							// coordinates.
							var saveSectorSender = new Model.Senders.SetCapitalSender
							{
								Account = accountItem,
								TargetX = Convert.ToInt32(unit.Destination.X),
								TargetY = Convert.ToInt32(unit.Destination.Y)
							};
							currMediator.BeginAsyncCall(Queue.Attack, delegate
							{
								saveSectorSender.Send();

							}, null, null, null);
						}
					}
					catch (Exception ex)
					{
						log.Error(ex);
					}
				});
			}
			catch
			{
				throw;
			}
		}

		void FriendAdd(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				// Asks the owner of the unit's target, by name, for friendship.
				var name = e.Result?.GetBaseDestination()?.UserName;
				if (!string.IsNullOrEmpty(name))
					SendNotification(Model.CommandList.ADD_FRIEND, new Model.Messages.Client.AddFriendClientCommand { Account = accountItem, FriendName = name });
			}
			catch
			{
				throw;
			}
		}

		void SendCaravansBeforeAttack(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				// Opens the reinforcement troop window for the selected unit and then reloads the
				// form; errors are logged rather than rethrown.
				var unit = Component.SelectedUnit;
				SendTroops(TroopsOrderId.Reinforcement, unit);
				Component.Reload();
			}
			catch(Exception ex)
			{
				log.Error(ex);
			}
		}

		void Component_ReturnOccupationAfterAttack(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				var unit = Component.SelectedUnit;
				// Only units that have a matching entry in the account's attacks by AttackId can
				// be toggled; otherwise nothing changes.
				AttackEntity controlInfo = accountItem.Attacks.FirstOrDefault(u => u.UnitID == unit.Id);
				if (controlInfo == null)
				{
					return;
				}
				// The id list is shared through the mediator register under this key and created
				// empty on first use.
				List<long> returnOccupationAfterAttack = GetRegister("returnOccupationAfterAttack", new List<long>()) as List<long>;
				// exists is true when the id is not yet in the list, so each click toggles it: id
				// 42 absent is added, and the next click removes it.
				bool exists = !returnOccupationAfterAttack.Contains(controlInfo.UnitID);
				if (exists)
				{
					returnOccupationAfterAttack.Add(controlInfo.UnitID);
				}
				else
				{
					returnOccupationAfterAttack.Remove(controlInfo.UnitID);
				}
				// Redraws the list so the changed list of ids is reflected.
				RefreshManual();
			}
			catch(Exception ex)
			{
				log.Error(ex);
			}
		}

		void SendCaravan(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				// Each Send handler maps to one TroopsOrderId and rethrows errors to the list that
				// raised the event.
				var unit = Component.SelectedUnit;
				SendTroops(TroopsOrderId.Caravan, unit);
			}
			catch
			{
				throw;
			}
		}

		void SendIntelligence(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				var unit = Component.SelectedUnit;
				SendTroops(TroopsOrderId.Intelligence, unit);
			}
			catch
			{
				throw;
			}
		}

		void SendAttack(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				var unit = Component.SelectedUnit;
				SendTroops(TroopsOrderId.Attack, unit);
			}
			catch
			{
				throw;
			}
		}

		void SendOccupation(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				var unit = Component.SelectedUnit;
				SendTroops(TroopsOrderId.Occupation, unit);
			}
			catch
			{
				throw;
			}
		}

		void SendReinforcement(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				var unit = Component.SelectedUnit;
				SendTroops(TroopsOrderId.Reinforcement, unit);
			}
			catch
			{
				throw;
			}
		}

		void SendTroops(TroopsOrderId troopsTypeId, Unit unit)
		{
			try
			{
				// The form is hidden first, so it stays hidden even when the destination is empty
				// and nothing else happens.
				Component.Hide();
				Point pointDestination = unit.GetDestination();
				Point pointBase = unit.GetBase();
				Manager.Entity.Units.Base baseDestination = unit.GetBaseDestination();
				
				// System.Drawing's Point.IsEmpty is true when both X and Y are zero, so a
				// destination at (0,0) is treated as having no destination.
				if (!pointDestination.IsEmpty)
				{
					IMapService mapService = DependencyResolver.Resolve<IMapService>();
					Manager.Entity.Units.Base baseSource = null;
					// The source base is looked up on the map only when the unit has a non-empty
					// base point; otherwise the window gets null.
					if (!pointBase.IsEmpty)
					{
						baseSource = mapService.GetBase(pointBase.X,pointBase.Y);
					}
					if (baseDestination != null)
					{
						mapService.RefreshBaseCoordinates(baseDestination);
					}
					// The troop window opens in the callback after the map has been asked to focus
					// on the destination.
					mapService.FocusOnPoint(pointDestination.X, pointDestination.Y, delegate
					{
						mapService.InfoWindowShowTroops(troopsTypeId, baseSource, baseDestination, pointDestination);
					});
				}
			}
			catch
			{
				throw;
			}
		}

		void SendMissile(object sender, ResultEventArgs<Unit> e)
		{
			try
			{
				var unit = Component.SelectedUnit;
				// Opens the troop window with the Missile order for the selected unit.
				SendTroops(TroopsOrderId.MissileStrike, unit);
			}
			catch
			{
				throw;
			}
		}
	}
}
