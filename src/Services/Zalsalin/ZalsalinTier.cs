/*
 * The account's tier in the Zalsalin mode.
 */
namespace Manager.Services.Zalsalin
{
    public class ZalsalinTier
    {
        public int Value { get; set; }

        public bool IsTier0()
        {
            return Value == 0;
        }
    }
}
