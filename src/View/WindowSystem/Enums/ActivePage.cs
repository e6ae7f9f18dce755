/*
 * The pages of the balance window.
 */
namespace Manager.View.WindowSystem.Enums
{
    public enum ActivePage
    {
        Balance,
        TariffPlanPayment
    }
}
