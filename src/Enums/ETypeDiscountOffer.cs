/*
 * The kinds of an account's discount offer records.
 */
namespace Manager.Enums
{
    public enum ETypeDiscountOffer
    {
        OFFER_DAY
    }
}
