/*
 * Names a list of UserMilitaryDataGeneral entries so that it can be used as its own type.
 */
using System.Collections.Generic;

namespace Manager.Entity.Users.Troops
{
    public class BattleGenerals : List<UserMilitaryDataGeneral>
    {
    }
}
