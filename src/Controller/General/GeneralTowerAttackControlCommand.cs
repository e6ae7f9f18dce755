/*
 * Declares a tower attack command whose only members are inherited from
 * BaseRequestResponseCommand.
 */
using Manager.Entity;
using Manager.Entity.Alliances.GeneralsTower;
using PureMVC.Interfaces;
using Manager.Entity.Ratings;

namespace Manager.Controller.General {
  public class GeneralTowerAttackControlCommand : BaseRequestResponseCommand {
    protected override void InternalExecute(INotification notification) {
    }
  }
}
