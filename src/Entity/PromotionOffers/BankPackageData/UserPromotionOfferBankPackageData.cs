using System.Runtime.Serialization;

// ReSharper disable once CheckNamespace
namespace Manager.Entity.PromotionOffers.BankPackageData
{
    /// <summary>
    /// Рекламное предложение для пользователя: данные, актуальные для банковских наборов из промоактивностей
    /// </summary>
    [DataContract()]
    public class UserPromotionOfferBankPackageData
    {
        /** Id предложения, совершившего покупку. Если покупка не по задачи, то -1 */
        [DataMember(Name = "or")]
        public int OfferId { get; set; }

    }
}
