/*
 * One row of the auto-farm window's list of sectors to rob.
 */
namespace Manager.View.Attacks
{
    public class AutoFarmSectorsViewModel
    {
    }
}
