/*
 * One general as the send-troops window lists it: how long until it is free and its bonuses.
 */
namespace Manager.View.Users
{
    public class GeneralViewModel
    {
        public int Id { get; set; }

        public double RemainMinutes { get; set; }

        public double BonusValue { get; set; }

        public double ProfessionalValue { get; set; }

        public double MedalValue { get; set; }

        public double OriginalValue { get; set; }

        public double Symphony { get; set; }

        public double FavouriteValue { get; set; }
    }
}
