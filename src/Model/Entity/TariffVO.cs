/*
 * Describes one paid tariff: name, description, duration value, price and a shop product code. All
 * are plain settable properties with no validation.
 */
using System;

namespace Manager.Model.Entity
{
    public class TariffVO
    {
        private Int32 mID;
        private string mName;
        private string mDescription;
        private Int32 mTimeToExpiration;
        /// <summary>
        /// Price is a double, so an amount such as 0.1 is stored in binary floating point and may
        /// not be exact.
        /// </summary>
        private double mPrice;
        private string mShopProductID;

        public Int32 ID { get { return mID; } set { mID = value; } }

        public string Name { get { return mName; } set { mName = value; } }

        public string Description { get { return mDescription; } set { mDescription = value; } }

        public Int32 TimeToExpiration { get { return mTimeToExpiration; } set { mTimeToExpiration = value; } }

        public double Price { get { return mPrice; } set { mPrice = value; } }

        public string ShopProductID { get { return mShopProductID; } set { mShopProductID = value; } }

        /// <summary>
        /// Returns Name, or an empty string when Name is null, as the display text for the tariff.
        /// </summary>
        public override string ToString() => (Name ?? "");
    }
}
