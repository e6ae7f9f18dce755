/*
 * Holds an army as one int count per unit code, the code being the numeric DataMember name on each
 * int property, and computes totals, listings and arithmetic by reflecting over the public
 * properties of Troops. Two views sit on those counts: the enumerator, IsEmpty and the kind
 * counters see only codes that StaticDataManager.Troops lists, with positive counts, paired with
 * their static type, while Count, ToString, ForEach and the operators see every property. The
 * enumerator and both Add methods reach counts by code string through the TroopsCounts wrapper
 * that Data returns. CalculateDamage weighs two armies by the static attack and defence values of
 * their enumerated types and removes the resulting share from the enemy in place. Internal members
 * carry extra state (game type, selected units, account, speed factor, wounded units) that the
 * reflection loops skip, because GetProperties with no arguments returns public properties only.
 */
namespace Manager.Entity.Users.Troops
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using Manager.Entity.Scene.Types;

    /// <summary>
    /// Every count is a data member with EmitDefaultValue set to false, so a serialized army holds
    /// only its non-zero counts, keyed by the numeric codes, and codes absent on reading stay at 0.
    /// The internal members carry no DataMember, so the data contract leaves them out.
    /// </summary>
    [DataContract(Name = "Troops")]
    [Serializable]
    public class Troops : ICloneable, IEnumerable<KeyValuePair<GeoSceneObjectType, int>>
    {
        /// <summary>
        /// Reads one count through a PropertyInfo taken from typeof(Troops), the same loop that
        /// Count and the operators use, so callers can walk the counts generically; the int cast
        /// throws for a property that is not an int, and a PropertyInfo from another type fails
        /// against this instance.
        /// </summary>
        public int GetCountByPropertyInfo(PropertyInfo pi)
        {
            return ((int)pi.GetValue(this, null));
        }

        /// <summary>
        /// Writes the value as given, with no check: zero, negative and very large counts are all
        /// stored. Together with GetCountByPropertyInfo it lets outside code copy or rewrite counts
        /// without naming each unit property.
        /// </summary>
        public void SetCountByPropertyInfo(PropertyInfo propertyInfo, int value)
        {
            propertyInfo.SetValue(this, value, null);
        }

        /// <summary>
        /// Adds up every public property, including codes the static data does not list and any
        /// negative counts left by subtraction, so {1:3, 16:-1} gives 2. Because the properties are
        /// read with an int cast, adding a public property of any other type to this class makes
        /// this and every similar loop throw.
        /// </summary>
        public int Count()
        {
            var total = 0;

            PropertyInfo[] properties;

            Type type = typeof(Troops);
            properties = (type).GetProperties();

            foreach (var property in properties)
            {
                total += ((int)property.GetValue(this, null));
            }

            return total;
        }

        /// <summary>
        /// Subtracts count by count with no floor at zero: {1:5} minus {1:8} gives 1:-3, which
        /// IsEmpty, GetTypesLength and ToString then ignore but Count still includes. Both operands
        /// stay unchanged, and a null operand makes the first GetValue throw.
        /// </summary>
        public static Troops operator -(Troops tr1, Troops tr2)
        {
            // The result comes from the parameterless constructor, so none of the operands'
            // internal state carries over: Type is null, SpeedFactor is 1, Entities is a new empty
            // list and Account is unset. The same holds for + and *.
            var result = new Troops();

            PropertyInfo[] properties;

            Type type = typeof(Troops);
            properties = (type).GetProperties();

            foreach (var property in properties)
            {
                int count1 = (int)property.GetValue(tr1, null);
                int count2 = (int)property.GetValue(tr2, null);
                property.SetValue(result, count1 - count2, null);
            }

            return result;
        }

        /// <summary>
        /// Adds count by count into a new instance and leaves both operands untouched, so {1:2,
        /// 16:1} plus {1:3} gives {1:5, 16:1}. Codes the static data does not know are summed like
        /// any other.
        /// </summary>
        public static Troops operator +(Troops tr1, Troops tr2)
        {
            var result = new Troops();

            PropertyInfo[] properties;

            Type type = typeof(Troops);
            properties = (type).GetProperties();

            foreach (var property in properties)
            {
                int count1 = (int)property.GetValue(tr1, null);
                int count2 = (int)property.GetValue(tr2, null);
                property.SetValue(result, count1 + count2, null);
            }

            return result;
        }

        /// <summary>
        /// Scales each count by the factor: {1:3} times 2 gives 1:6, a factor of 0 gives all zeros
        /// and a negative factor flips every sign. Only the Troops-on-the-left form is declared, so
        /// 2 * troops does not compile.
        /// </summary>
        public static Troops operator *(Troops tr1, int value)
        {
            var result = new Troops();

            PropertyInfo[] properties;

            Type type = typeof(Troops);
            properties = (type).GetProperties();

            foreach (var property in properties)
            {
                int count1 = (int)property.GetValue(tr1, null);
                property.SetValue(result, count1 * value, null);
            }

            return result;
        }

        /// <summary>
        /// Gives the + operator a named static method, for places that need a method group or
        /// delegate rather than an operator.
        /// </summary>
        public static Troops AddTroopsS(Troops tr1, Troops tr2)
        {
            return tr1 + tr2;
        }

        /// <summary>
        /// The DataMember name is the unit code. ToString parses it as an int, ForEach parses it
        /// and matches it against the string form of the static data's ID, and the enumerator reads
        /// counts by that same string through Data. The C# property name plays no part in any of
        /// this, so each name must stay numeric and unique.
        /// </summary>
        [DataMember(Name = "1", EmitDefaultValue = false)]
        public int Pehotinec { get; set; }

        [DataMember(Name = "2", EmitDefaultValue = false)]
        public int Ciberdog { get; set; }

        [DataMember(Name = "3", EmitDefaultValue = false)]
        public int Gladiator { get; set; }

        [DataMember(Name = "4", EmitDefaultValue = false)]
        public int Valkiria { get; set; }

        [DataMember(Name = "5", EmitDefaultValue = false)]
        public int BoevayaMashina { get; set; }

        [DataMember(Name = "6", EmitDefaultValue = false)]
        public int UdarniyTank { get; set; }

        [DataMember(Name = "7", EmitDefaultValue = false)]
        public int Bronetransporter { get; set; }

        [DataMember(Name = "8", EmitDefaultValue = false)]
        public int OsadniyTank { get; set; }

        [DataMember(Name = "9", EmitDefaultValue = false)]
        public int PushkaGausa { get; set; }

        [DataMember(Name = "10", EmitDefaultValue = false)]
        public int Termomodul { get; set; }

        [DataMember(Name = "11", EmitDefaultValue = false)]
        public int Mortira { get; set; }

        [DataMember(Name = "12", EmitDefaultValue = false)]
        public int Rasshepitel { get; set; }

        [DataMember(Name = "13", EmitDefaultValue = false)]
        public int Razvedzond { get; set; }

        [DataMember(Name = "14", EmitDefaultValue = false)]
        public int Perehvatchik { get; set; }

        [DataMember(Name = "15", EmitDefaultValue = false)]
        public int Shturmovik { get; set; }

        [DataMember(Name = "16", EmitDefaultValue = false)]
        public int Kreiser { get; set; }

        [DataMember(Name = "17", EmitDefaultValue = false)]
        public int ElitPehotinec { get; set; }

        [DataMember(Name = "18", EmitDefaultValue = false)]
        public int ElitCiberdog { get; set; }

        [DataMember(Name = "19", EmitDefaultValue = false)]
        public int ElitGladiator { get; set; }

        [DataMember(Name = "20", EmitDefaultValue = false)]
        public int ElitValkiria { get; set; }

        [DataMember(Name = "21", EmitDefaultValue = false)]
        public int ElitBoevayaMashina { get; set; }

        [DataMember(Name = "22", EmitDefaultValue = false)]
        public int ElitUdarniyTank { get; set; }

        [DataMember(Name = "23", EmitDefaultValue = false)]
        public int ElitBronetransporter { get; set; }

        [DataMember(Name = "24", EmitDefaultValue = false)]
        public int ElitOsadniyTank { get; set; }

        [DataMember(Name = "25", EmitDefaultValue = false)]
        public int ElitPushkaGausa { get; set; }

        [DataMember(Name = "26", EmitDefaultValue = false)]
        public int ElitTermomodul { get; set; }

        [DataMember(Name = "27", EmitDefaultValue = false)]
        public int ElitMortira { get; set; }

        [DataMember(Name = "28", EmitDefaultValue = false)]
        public int ElitRasshepitel { get; set; }

        [DataMember(Name = "29", EmitDefaultValue = false)]
        public int ElitRazvedzond { get; set; }

        [DataMember(Name = "30", EmitDefaultValue = false)]
        public int ElitPerehvatchik { get; set; }

        [DataMember(Name = "31", EmitDefaultValue = false)]
        public int ElitShturmovik { get; set; }

        [DataMember(Name = "32", EmitDefaultValue = false)]
        public int ElitKreiser { get; set; }

        [DataMember(Name = "33", EmitDefaultValue = false)]
        public int Kiborg { get; set; }

        [DataMember(Name = "37", EmitDefaultValue = false)]
        public int Sniper { get; set; }

        [DataMember(Name = "38", EmitDefaultValue = false)]
        public int Pulemetchik { get; set; }

        [DataMember(Name = "39", EmitDefaultValue = false)]
        public int Pirotehnik { get; set; }

        [DataMember(Name = "40", EmitDefaultValue = false)]
        public int Raketchik { get; set; }

        [DataMember(Name = "41", EmitDefaultValue = false)]
        public int ElitSniper { get; set; }

        [DataMember(Name = "42", EmitDefaultValue = false)]
        public int ElitPulemetchik { get; set; }

        [DataMember(Name = "43", EmitDefaultValue = false)]
        public int ElitPirotehnik { get; set; }

        [DataMember(Name = "44", EmitDefaultValue = false)]
        public int ElitRaketchik { get; set; }

        [DataMember(Name = "45", EmitDefaultValue = false)]
        public int Likvidator { get; set; }

        [DataMember(Name = "46", EmitDefaultValue = false)]
        public int Protektor { get; set; }

        [DataMember(Name = "47", EmitDefaultValue = false)]
        public int Karatel { get; set; }

        [DataMember(Name = "48", EmitDefaultValue = false)]
        public int Istrebitel { get; set; }

        [DataMember(Name = "49", EmitDefaultValue = false)]
        public int ElitLikvidator { get; set; }

        [DataMember(Name = "50", EmitDefaultValue = false)]
        public int ElitProtektor { get; set; }

        [DataMember(Name = "51", EmitDefaultValue = false)]
        public int ElitKaratel { get; set; }

        [DataMember(Name = "52", EmitDefaultValue = false)]
        public int ElitIstrebitel { get; set; }

        [DataMember(Name = "53", EmitDefaultValue = false)]
        public int Pozhiratel { get; set; }

        [DataMember(Name = "54", EmitDefaultValue = false)]
        public int Potroshitel { get; set; }

        [DataMember(Name = "55", EmitDefaultValue = false)]
        public int Zhivoglot { get; set; }

        [DataMember(Name = "56", EmitDefaultValue = false)]
        public int Tvary { get; set; }

        [DataMember(Name = "57", EmitDefaultValue = false)]
        public int Stalker { get; set; }

        [DataMember(Name = "58", EmitDefaultValue = false)]
        public int Mozgoed { get; set; }

        [DataMember(Name = "59", EmitDefaultValue = false)]
        public int RazvedchickFantom { get; set; }

        [DataMember(Name = "60", EmitDefaultValue = false)]
        public int ElitRazvedchickFantom { get; set; }

        [DataMember(Name = "61", EmitDefaultValue = false)]
        public int RazvedchickFantomMutant { get; set; }

        [DataMember(Name = "62", EmitDefaultValue = false)]
        public int OrbitalnayaPushka { get; set; }

        [DataMember(Name = "63", EmitDefaultValue = false)]
        public int ElitOrbitalnayaPushka { get; set; }

        [DataMember(Name = "64", EmitDefaultValue = false)]
        public int PehotinecMutant { get; set; }

        [DataMember(Name = "65", EmitDefaultValue = false)]
        public int CiberdogMutant { get; set; }

        [DataMember(Name = "66", EmitDefaultValue = false)]
        public int GladiatorMutant { get; set; }

        [DataMember(Name = "67", EmitDefaultValue = false)]
        public int ValkiriaMutant { get; set; }

        [DataMember(Name = "68", EmitDefaultValue = false)]
        public int BoevayaMashinaMutant { get; set; }

        [DataMember(Name = "69", EmitDefaultValue = false)]
        public int UdarniyTankMutant { get; set; }

        [DataMember(Name = "70", EmitDefaultValue = false)]
        public int BronetransporterMutant { get; set; }

        [DataMember(Name = "71", EmitDefaultValue = false)]
        public int OsadniyTankMutant { get; set; }

        [DataMember(Name = "72", EmitDefaultValue = false)]
        public int PushkaGausaMutant { get; set; }

        [DataMember(Name = "73", EmitDefaultValue = false)]
        public int TermomodulMutant { get; set; }

        [DataMember(Name = "74", EmitDefaultValue = false)]
        public int MortiraMutant { get; set; }

        [DataMember(Name = "75", EmitDefaultValue = false)]
        public int RasshepitelMutant { get; set; }

        [DataMember(Name = "76", EmitDefaultValue = false)]
        public int RazvedzondMutant { get; set; }

        [DataMember(Name = "77", EmitDefaultValue = false)]
        public int PerehvatchikMutant { get; set; }

        [DataMember(Name = "78", EmitDefaultValue = false)]
        public int ShturmovikMutant { get; set; }

        [DataMember(Name = "79", EmitDefaultValue = false)]
        public int KreiserMutant { get; set; }

        [DataMember(Name = "80", EmitDefaultValue = false)]
        public int SniperMutant { get; set; }

        [DataMember(Name = "81", EmitDefaultValue = false)]
        public int PulemetchikMutant { get; set; }

        [DataMember(Name = "82", EmitDefaultValue = false)]
        public int PirotehnikMutant { get; set; }

        [DataMember(Name = "83", EmitDefaultValue = false)]
        public int RaketchikMutant { get; set; }

        [DataMember(Name = "84", EmitDefaultValue = false)]
        public int LikvidatorMutant { get; set; }

        [DataMember(Name = "85", EmitDefaultValue = false)]
        public int ProtektorMutant { get; set; }

        [DataMember(Name = "86", EmitDefaultValue = false)]
        public int KaratelMutant { get; set; }

        [DataMember(Name = "87", EmitDefaultValue = false)]
        public int IstrebitelMutant { get; set; }

        [DataMember(Name = "91", EmitDefaultValue = false)]
        public int Hishnik { get; set; }

        [DataMember(Name = "92", EmitDefaultValue = false)]
        public int Chistilshik { get; set; }

        [DataMember(Name = "93", EmitDefaultValue = false)]
        public int Flagman { get; set; }

        [DataMember(Name = "94", EmitDefaultValue = false)]
        public int GeneratorPolia { get; set; }

        [DataMember(Name = "95", EmitDefaultValue = false)]
        public int Centurion { get; set; }

        [DataMember(Name = "96", EmitDefaultValue = false)]
        public int Mastodont { get; set; }

        [DataMember(Name = "97", EmitDefaultValue = false)]
        public int Goliaf { get; set; }

        [DataMember(Name = "98", EmitDefaultValue = false)]
        public int Avianosec { get; set; }

        [DataMember(Name = "99", EmitDefaultValue = false)]
        public int OrbitalnayaPushkaMutant { get; set; }

        [DataMember(Name = "9000", EmitDefaultValue = false)]
        public int RazvedchikKoshmar { get; set; }

        [DataMember(Name = "9001", EmitDefaultValue = false)]
        public int ElitRazvedchikKoshmar { get; set; }

        [DataMember(Name = "9002", EmitDefaultValue = false)]
        public int RazvedchikKoshmarMutant { get; set; }

        [DataMember(Name = "9003", EmitDefaultValue = false)]
        public int PeschaniyCherv { get; set; }

        [DataMember(Name = "9004", EmitDefaultValue = false)]
        public int ElitPeschaniyCherv { get; set; }

        [DataMember(Name = "9005", EmitDefaultValue = false)]
        public int Molot { get; set; }

        [DataMember(Name = "9018", EmitDefaultValue = false)]
        public int ImperskiyBtrVaran { get; set; }

        [DataMember(Name = "9019", EmitDefaultValue = false)]
        public int ImperskiySkorpion { get; set; }

        [DataMember(Name = "9020", EmitDefaultValue = false)]
        public int ImperskayaPushkaGaussa { get; set; }

        [DataMember(Name = "9021", EmitDefaultValue = false)]
        public int ImperskiyRasshepitel { get; set; }

        [DataMember(Name = "9022", EmitDefaultValue = false)]
        public int ImperskiyPerehvatchik { get; set; }

        [DataMember(Name = "9023", EmitDefaultValue = false)]
        public int ImperskiyKreiser { get; set; }

        /// <summary>
        /// Like every count property, this one is reached by code only through its DataMember name,
        /// 9024 here; the property name is never read by this class.
        /// </summary>
        [DataMember(Name = "9024", EmitDefaultValue = false)]
        public int Field9024 { get; set; }

        [DataMember(Name = "9025", EmitDefaultValue = false)]
        public int Field9025 { get; set; }

        [DataMember(Name = "9026", EmitDefaultValue = false)]
        public int Field9026 { get; set; }

        [DataMember(Name = "9027", EmitDefaultValue = false)]
        public int Field9027 { get; set; }

        [DataMember(Name = "9028", EmitDefaultValue = false)]
        public int Field9028 { get; set; }

        [DataMember(Name = "9029", EmitDefaultValue = false)]
        public int Field9029 { get; set; }

        [DataMember(Name = "9030", EmitDefaultValue = false)]
        public int Field9030 { get; set; }

        [DataMember(Name = "9031", EmitDefaultValue = false)]
        public int Field9031 { get; set; }

        [DataMember(Name = "9032", EmitDefaultValue = false)]
        public int Field9032 { get; set; }

        [DataMember(Name = "9033", EmitDefaultValue = false)]
        public int Field9033 { get; set; }

        [DataMember(Name = "9034", EmitDefaultValue = false)]
        public int Field9034 { get; set; }

        [DataMember(Name = "9035", EmitDefaultValue = false)]
        public int Field9035 { get; set; }

        [DataMember(Name = "9036", EmitDefaultValue = false)]
        public int Field9036 { get; set; }

        [DataMember(Name = "9037", EmitDefaultValue = false)]
        public int Field9037 { get; set; }

        [DataMember(Name = "9038", EmitDefaultValue = false)]
        public int Field9038 { get; set; }

        [DataMember(Name = "9039", EmitDefaultValue = false)]
        public int Field9039 { get; set; }

        [DataMember(Name = "9040", EmitDefaultValue = false)]
        public int Field9040 { get; set; }

        [DataMember(Name = "9041", EmitDefaultValue = false)]
        public int Field9041 { get; set; }

        [DataMember(Name = "9042", EmitDefaultValue = false)]
        public int Field9042 { get; set; }

        [DataMember(Name = "9043", EmitDefaultValue = false)]
        public int Field9043 { get; set; }

        [DataMember(Name = "9044", EmitDefaultValue = false)]
        public int Field9044 { get; set; }

        [DataMember(Name = "9045", EmitDefaultValue = false)]
        public int Field9045 { get; set; }

        [DataMember(Name = "9046", EmitDefaultValue = false)]
        public int Field9046 { get; set; }

        [DataMember(Name = "9047", EmitDefaultValue = false)]
        public int Field9047 { get; set; }

        [DataMember(Name = "9048", EmitDefaultValue = false)]
        public int Field9048 { get; set; }

        [DataMember(Name = "9049", EmitDefaultValue = false)]
        public int Field9049 { get; set; }

        [DataMember(Name = "9050", EmitDefaultValue = false)]
        public int Field9050 { get; set; }

        [DataMember(Name = "9051", EmitDefaultValue = false)]
        public int Field9051 { get; set; }

        [DataMember(Name = "9052", EmitDefaultValue = false)]
        public int Field9052 { get; set; }

        [DataMember(Name = "9053", EmitDefaultValue = false)]
        public int Field9053 { get; set; }

        [DataMember(Name = "9054", EmitDefaultValue = false)]
        public int Field9054 { get; set; }

        [DataMember(Name = "9055", EmitDefaultValue = false)]
        public int Field9055 { get; set; }

        [DataMember(Name = "9056", EmitDefaultValue = false)]
        public int Field9056 { get; set; }

        [DataMember(Name = "9057", EmitDefaultValue = false)]
        public int Field9057 { get; set; }

        [DataMember(Name = "9058", EmitDefaultValue = false)]
        public int Field9058 { get; set; }

        [DataMember(Name = "9059", EmitDefaultValue = false)]
        public int Field9059 { get; set; }

        [DataMember(Name = "9060", EmitDefaultValue = false)]
        public int Field9060 { get; set; }

        [DataMember(Name = "9061", EmitDefaultValue = false)]
        public int Field9061 { get; set; }

        [DataMember(Name = "9062", EmitDefaultValue = false)]
        public int Field9062 { get; set; }

        [DataMember(Name = "9063", EmitDefaultValue = false)]
        public int Field9063 { get; set; }

        [DataMember(Name = "9064", EmitDefaultValue = false)]
        public int Field9064 { get; set; }

        [DataMember(Name = "9065", EmitDefaultValue = false)]
        public int Field9065 { get; set; }

        [DataMember(Name = "9066", EmitDefaultValue = false)]
        public int Field9066 { get; set; }

        [DataMember(Name = "9067", EmitDefaultValue = false)]
        public int Field9067 { get; set; }

        [DataMember(Name = "9068", EmitDefaultValue = false)]
        public int Field9068 { get; set; }

        [DataMember(Name = "9069", EmitDefaultValue = false)]
        public int Field9069 { get; set; }

        [DataMember(Name = "9070", EmitDefaultValue = false)]
        public int Field9070 { get; set; }

        [DataMember(Name = "9071", EmitDefaultValue = false)]
        public int Field9071 { get; set; }

        [DataMember(Name = "9072", EmitDefaultValue = false)]
        public int Field9072 { get; set; }

        [DataMember(Name = "9073", EmitDefaultValue = false)]
        public int Field9073 { get; set; }

        [DataMember(Name = "9074", EmitDefaultValue = false)]
        public int Field9074 { get; set; }

        [DataMember(Name = "9075", EmitDefaultValue = false)]
        public int Field9075 { get; set; }

        [DataMember(Name = "9076", EmitDefaultValue = false)]
        public int Field9076 { get; set; }

        [DataMember(Name = "9077", EmitDefaultValue = false)]
        public int Field9077 { get; set; }

        [DataMember(Name = "9078", EmitDefaultValue = false)]
        public int Field9078 { get; set; }

        [DataMember(Name = "9079", EmitDefaultValue = false)]
        public int Field9079 { get; set; }

        [DataMember(Name = "9080", EmitDefaultValue = false)]
        public int Field9080 { get; set; }

        [DataMember(Name = "9081", EmitDefaultValue = false)]
        public int Field9081 { get; set; }

        [DataMember(Name = "9082", EmitDefaultValue = false)]
        public int Field9082 { get; set; }

        [DataMember(Name = "9083", EmitDefaultValue = false)]
        public int Field9083 { get; set; }

        [DataMember(Name = "9084", EmitDefaultValue = false)]
        public int Field9084 { get; set; }

        [DataMember(Name = "9085", EmitDefaultValue = false)]
        public int Field9085 { get; set; }

        [DataMember(Name = "9086", EmitDefaultValue = false)]
        public int Field9086 { get; set; }

        [DataMember(Name = "9087", EmitDefaultValue = false)]
        public int Field9087 { get; set; }

        [DataMember(Name = "9088", EmitDefaultValue = false)]
        public int Field9088 { get; set; }

        [DataMember(Name = "9089", EmitDefaultValue = false)]
        public int Field9089 { get; set; }

        [DataMember(Name = "9093", EmitDefaultValue = false)]
        public int Field9093 { get; set; }

        [DataMember(Name = "9094", EmitDefaultValue = false)]
        public int Field9094 { get; set; }

        [DataMember(Name = "9500", EmitDefaultValue = false)]
        public int Field9500 { get; set; }

        [DataMember(Name = "9501", EmitDefaultValue = false)]
        public int Field9501 { get; set; }

        [DataMember(Name = "10001", EmitDefaultValue = false)]
        public int Field10001 { get; set; }

        [DataMember(Name = "10002", EmitDefaultValue = false)]
        public int Field10002 { get; set; }

        [DataMember(Name = "10003", EmitDefaultValue = false)]
        public int Field10003 { get; set; }

        [DataMember(Name = "10004", EmitDefaultValue = false)]
        public int Field10004 { get; set; }

        [DataMember(Name = "10029", EmitDefaultValue = false)]
        public int Field10029 { get; set; }

        [DataMember(Name = "10030", EmitDefaultValue = false)]
        public int Field10030 { get; set; }

        [DataMember(Name = "10200", EmitDefaultValue = false)]
        public int Field10200 { get; set; }

        [DataMember(Name = "10201", EmitDefaultValue = false)]
        public int Field10201 { get; set; }

        [DataMember(Name = "10202", EmitDefaultValue = false)]
        public int Field10202 { get; set; }

        [DataMember(Name = "10203", EmitDefaultValue = false)]
        public int Field10203 { get; set; }

        [DataMember(Name = "10204", EmitDefaultValue = false)]
        public int Field10204 { get; set; }

        [DataMember(Name = "10205", EmitDefaultValue = false)]
        public int Field10205 { get; set; }

        [DataMember(Name = "10206", EmitDefaultValue = false)]
        public int Field10206 { get; set; }

        [DataMember(Name = "10207", EmitDefaultValue = false)]
        public int Field10207 { get; set; }

        [DataMember(Name = "10208", EmitDefaultValue = false)]
        public int Field10208 { get; set; }

        [DataMember(Name = "10209", EmitDefaultValue = false)]
        public int Field10209 { get; set; }

        [DataMember(Name = "10210", EmitDefaultValue = false)]
        public int Field10210 { get; set; }

        [DataMember(Name = "10211", EmitDefaultValue = false)]
        public int Field10211 { get; set; }

        [DataMember(Name = "10212", EmitDefaultValue = false)]
        public int Field10212 { get; set; }

        [DataMember(Name = "10213", EmitDefaultValue = false)]
        public int Field10213 { get; set; }

        [DataMember(Name = "10214", EmitDefaultValue = false)]
        public int Field10214 { get; set; }

        [DataMember(Name = "10215", EmitDefaultValue = false)]
        public int Field10215 { get; set; }

        [DataMember(Name = "10216", EmitDefaultValue = false)]
        public int Field10216 { get; set; }

        [DataMember(Name = "10217", EmitDefaultValue = false)]
        public int Field10217 { get; set; }

        [DataMember(Name = "10218", EmitDefaultValue = false)]
        public int Field10218 { get; set; }

        [DataMember(Name = "10219", EmitDefaultValue = false)]
        public int Field10219 { get; set; }

        [DataMember(Name = "10220", EmitDefaultValue = false)]
        public int Field10220 { get; set; }

        [DataMember(Name = "10221", EmitDefaultValue = false)]
        public int Field10221 { get; set; }

        [DataMember(Name = "10222", EmitDefaultValue = false)]
        public int Field10222 { get; set; }

        [DataMember(Name = "10300", EmitDefaultValue = false)]
        public int Field10300 { get; set; }

        [DataMember(Name = "10301", EmitDefaultValue = false)]
        public int Field10301 { get; set; }

        [DataMember(Name = "10302", EmitDefaultValue = false)]
        public int Field10302 { get; set; }

        [DataMember(Name = "10303", EmitDefaultValue = false)]
        public int Field10303 { get; set; }

        [DataMember(Name = "10304", EmitDefaultValue = false)]
        public int Field10304 { get; set; }

        [DataMember(Name = "10305", EmitDefaultValue = false)]
        public int Field10305 { get; set; }

        [DataMember(Name = "10306", EmitDefaultValue = false)]
        public int Field10306 { get; set; }

        [DataMember(Name = "10307", EmitDefaultValue = false)]
        public int Field10307 { get; set; }

        [DataMember(Name = "10308", EmitDefaultValue = false)]
        public int Field10308 { get; set; }

        [DataMember(Name = "10309", EmitDefaultValue = false)]
        public int Field10309 { get; set; }

        [DataMember(Name = "10310", EmitDefaultValue = false)]
        public int Field10310 { get; set; }

        [DataMember(Name = "10400", EmitDefaultValue = false)]
        public int Field10400 { get; set; }

        [DataMember(Name = "10401", EmitDefaultValue = false)]
        public int Field10401 { get; set; }

        [DataMember(Name = "10402", EmitDefaultValue = false)]
        public int Field10402 { get; set; }

        [DataMember(Name = "10403", EmitDefaultValue = false)]
        public int Field10403 { get; set; }

        [DataMember(Name = "10404", EmitDefaultValue = false)]
        public int Field10404 { get; set; }

        [DataMember(Name = "10405", EmitDefaultValue = false)]
        public int Field10405 { get; set; }

        [DataMember(Name = "10406", EmitDefaultValue = false)]
        public int Field10406 { get; set; }

        [DataMember(Name = "10407", EmitDefaultValue = false)]
        public int Field10407 { get; set; }

        [DataMember(Name = "10408", EmitDefaultValue = false)]
        public int Field10408 { get; set; }

        [DataMember(Name = "10409", EmitDefaultValue = false)]
        public int Field10409 { get; set; }

        [DataMember(Name = "10410", EmitDefaultValue = false)]
        public int Field10410 { get; set; }

        [DataMember(Name = "10411", EmitDefaultValue = false)]
        public int Field10411 { get; set; }

        [DataMember(Name = "10412", EmitDefaultValue = false)]
        public int Field10412 { get; set; }

        [DataMember(Name = "10413", EmitDefaultValue = false)]
        public int Field10413 { get; set; }

        [DataMember(Name = "10414", EmitDefaultValue = false)]
        public int Field10414 { get; set; }

        [DataMember(Name = "10415", EmitDefaultValue = false)]
        public int Field10415 { get; set; }

        [DataMember(Name = "10416", EmitDefaultValue = false)]
        public int Field10416 { get; set; }

        [DataMember(Name = "10417", EmitDefaultValue = false)]
        public int Field10417 { get; set; }

        [DataMember(Name = "10418", EmitDefaultValue = false)]
        public int Field10418 { get; set; }

        [DataMember(Name = "10419", EmitDefaultValue = false)]
        public int Field10419 { get; set; }

        [DataMember(Name = "10420", EmitDefaultValue = false)]
        public int Field10420 { get; set; }

        [DataMember(Name = "10421", EmitDefaultValue = false)]
        public int Field10421 { get; set; }

        [DataMember(Name = "10422", EmitDefaultValue = false)]
        public int Field10422 { get; set; }

        [DataMember(Name = "10423", EmitDefaultValue = false)]
        public int Field10423 { get; set; }

        [DataMember(Name = "10424", EmitDefaultValue = false)]
        public int Field10424 { get; set; }

        [DataMember(Name = "10425", EmitDefaultValue = false)]
        public int Field10425 { get; set; }

        [DataMember(Name = "10426", EmitDefaultValue = false)]
        public int Field10426 { get; set; }

        [DataMember(Name = "10427", EmitDefaultValue = false)]
        public int Field10427 { get; set; }

        [DataMember(Name = "10428", EmitDefaultValue = false)]
        public int Field10428 { get; set; }

        [DataMember(Name = "10429", EmitDefaultValue = false)]
        public int Field10429 { get; set; }

        [DataMember(Name = "10430", EmitDefaultValue = false)]
        public int Field10430 { get; set; }

        [DataMember(Name = "10431", EmitDefaultValue = false)]
        public int Field10431 { get; set; }

        [DataMember(Name = "10432", EmitDefaultValue = false)]
        public int Field10432 { get; set; }

        [DataMember(Name = "10440", EmitDefaultValue = false)]
        public int Field10440 { get; set; }

        [DataMember(Name = "10441", EmitDefaultValue = false)]
        public int Field10441 { get; set; }

        [DataMember(Name = "10442", EmitDefaultValue = false)]
        public int Field10442 { get; set; }

        [DataMember(Name = "10450", EmitDefaultValue = false)]
        public int Field10450 { get; set; }

        [DataMember(Name = "10451", EmitDefaultValue = false)]
        public int Field10451 { get; set; }

        [DataMember(Name = "10452", EmitDefaultValue = false)]
        public int Field10452 { get; set; }

        [DataMember(Name = "10460", EmitDefaultValue = false)]
        public int Field10460 { get; set; }

        [DataMember(Name = "10461", EmitDefaultValue = false)]
        public int Field10461 { get; set; }

        [DataMember(Name = "10462", EmitDefaultValue = false)]
        public int Field10462 { get; set; }

        [DataMember(Name = "10470", EmitDefaultValue = false)]
        public int Field10470 { get; set; }

        [DataMember(Name = "10471", EmitDefaultValue = false)]
        public int Field10471 { get; set; }

        [DataMember(Name = "10472", EmitDefaultValue = false)]
        public int Field10472 { get; set; }

        [DataMember(Name = "10480", EmitDefaultValue = false)]
        public int Field10480 { get; set; }

        [DataMember(Name = "10481", EmitDefaultValue = false)]
        public int Field10481 { get; set; }

        [DataMember(Name = "10482", EmitDefaultValue = false)]
        public int Field10482 { get; set; }

        [DataMember(Name = "10490", EmitDefaultValue = false)]
        public int Field10490 { get; set; }

        [DataMember(Name = "10491", EmitDefaultValue = false)]
        public int Field10491 { get; set; }

        [DataMember(Name = "10492", EmitDefaultValue = false)]
        public int Field10492 { get; set; }

        [DataMember(Name = "11000", EmitDefaultValue = false)]
        public int Field11000 { get; set; }

        [DataMember(Name = "11001", EmitDefaultValue = false)]
        public int Field11001 { get; set; }

        [DataMember(Name = "11002", EmitDefaultValue = false)]
        public int Field11002 { get; set; }

        [DataMember(Name = "11003", EmitDefaultValue = false)]
        public int Field11003 { get; set; }

        [DataMember(Name = "11004", EmitDefaultValue = false)]
        public int Field11004 { get; set; }

        [DataMember(Name = "11005", EmitDefaultValue = false)]
        public int Field11005 { get; set; }

        [DataMember(Name = "11006", EmitDefaultValue = false)]
        public int Field11006 { get; set; }

        [DataMember(Name = "11007", EmitDefaultValue = false)]
        public int Field11007 { get; set; }

        [DataMember(Name = "11008", EmitDefaultValue = false)]
        public int Field11008 { get; set; }

        [DataMember(Name = "11009", EmitDefaultValue = false)]
        public int Field11009 { get; set; }

        [DataMember(Name = "11100", EmitDefaultValue = false)]
        public int Field11100 { get; set; }

        [DataMember(Name = "11101", EmitDefaultValue = false)]
        public int Field11101 { get; set; }

        [DataMember(Name = "11102", EmitDefaultValue = false)]
        public int Field11102 { get; set; }

        [DataMember(Name = "11103", EmitDefaultValue = false)]
        public int Field11103 { get; set; }

        [DataMember(Name = "11104", EmitDefaultValue = false)]
        public int Field11104 { get; set; }

        [DataMember(Name = "11105", EmitDefaultValue = false)]
        public int Field11105 { get; set; }

        [DataMember(Name = "11106", EmitDefaultValue = false)]
        public int Field11106 { get; set; }

        [DataMember(Name = "11107", EmitDefaultValue = false)]
        public int Field11107 { get; set; }

        [DataMember(Name = "11108", EmitDefaultValue = false)]
        public int Field11108 { get; set; }

        [DataMember(Name = "11109", EmitDefaultValue = false)]
        public int Field11109 { get; set; }

        [DataMember(Name = "12000", EmitDefaultValue = false)]
        public int Field12000 { get; set; }

        [DataMember(Name = "12001", EmitDefaultValue = false)]
        public int Field12001 { get; set; }

        [DataMember(Name = "12002", EmitDefaultValue = false)]
        public int Field12002 { get; set; }

        [DataMember(Name = "12003", EmitDefaultValue = false)]
        public int Field12003 { get; set; }

        [DataMember(Name = "12004", EmitDefaultValue = false)]
        public int Field12004 { get; set; }

        [DataMember(Name = "12005", EmitDefaultValue = false)]
        public int Field12005 { get; set; }

        /// <summary>
        /// MemberwiseClone copies every count, but reference members are shared rather than copied:
        /// the Entities list, Account and the wounded-unit dictionary (once it has been created)
        /// are the same objects in the clone and the original, so adding to the clone's Entities
        /// also changes the original's.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        public override string ToString()
        {
            // Stays empty when no count is positive, so an empty army prints as an empty string.
            string str = string.Empty;
            PropertyInfo[] properties;

            Type type = typeof(Troops);
            // Properties come in whatever order GetProperties returns, which reflection does not
            // promise to be declaration order, so the order of the printed pairs is not
            // guaranteed.
            properties = (type).GetProperties();

            foreach (var pi in properties)
            {
                int count = (int)pi.GetValue(this, null);
                // Zero and negative counts are left out, so the text lists only units the army
                // actually holds.
                if (count > 0)
                {
                    // The inherit flag has no effect on a sealed attribute lookup like this; the
                    // first DataMemberAttribute supplies the code.
                    object[] attrs = pi.GetCustomAttributes(typeof(DataMemberAttribute), true);
                    if (attrs.Length > 0)
                    {
                        int code = 0;
                        // A name that does not parse as an int leaves code at 0, and that entry is
                        // then skipped. Every name declared here is numeric, so each positive
                        // count is listed.
                        Int32.TryParse((attrs[0] as DataMemberAttribute).Name, out code);
                        if (code != 0)
                            str += string.Format("{0}:{1}, ", code, count);
                    }
                }
            }

            // Each entry ends with a comma and space, the last one included: Pehotinec at 3 and
            // Kreiser at 2 give "1:3, 16:2, ".
            return str;
        }

        /// <summary>
        /// The game the troops belong to (null: the current game). Internal, like Data and
        /// HealtData, so that the reflection loops over the public properties still see ints only.
        /// </summary>
        internal string Type { get; set; }

        /// <summary>
        /// The units (with the account they belong to) that a towers tab selection stands for;
        /// internal like Type so that the reflection loops see ints only.
        /// </summary>
        internal System.Collections.Generic.List<Manager.Entity.Units.Unit> Entities { get; set; } = new System.Collections.Generic.List<Manager.Entity.Units.Unit>();

        /// <summary>
        /// Not a data member and, like the other internal members, shared rather than copied by
        /// Clone; arithmetic operators leave it unset in their results.
        /// </summary>
        internal Manager.Model.Entity.AccountItem Account { get; set; }

        internal bool ShowAll { get; set; }

        /// <summary>
        /// How many times faster than the static data's speed the troops move on the map.
        /// </summary>
        internal double SpeedFactor { get; set; } = 1;

        /// <summary>
        /// The counts of the troop kinds that a combat report lists, by the kind of the unit codes.
        /// </summary>
        internal int Archers => Kind(UnitTypes.Archer.Id);
        internal int Knights => Kind(UnitTypes.Knight.Id);
        internal int Militias => Kind(UnitTypes.Melee.Id);
        internal int CloseCombatUnit => Kind(UnitTypes.CloseCombat.Id);
        internal int RangeCombatUnit => Kind(UnitTypes.RangeCombat.Id);
        internal int SpecialCombatUnit => Kind(UnitTypes.SpecialCombat.Id);
        internal int RangeCavalryUnit => Kind(UnitTypes.RangeCavalry.Id);
        internal int LightCavalryUnit => Kind(UnitTypes.LightCavalry.Id);
        internal int HeavyCavalryUnit => Kind(UnitTypes.HeavyCavalry.Id);

        /// <summary>
        /// Runs the full enumerator on each call, which rebuilds the static-data list, and sums the
        /// counts whose type ID equals the given id. The result is 0 when the static data is
        /// missing, lacks that ID, or the count is not positive; with {1:4} and an id of 1 it
        /// returns 4.
        /// </summary>
        private int Kind(int typeId) => this.Where(p => p.Key.ID == typeId).Sum(p => p.Value);

        /// <summary>
        /// The counts keyed by unit code (the DataMember names), read and written through the
        /// properties.
        /// </summary>
        internal TroopsCounts Data => new TroopsCounts(this);

        /// <summary>
        /// Runs the action on each unit type that holds units, as a Troop whose type and kind come
        /// from the static data's object type of that unit code.
        /// </summary>
        public void ForEach(Action<Troop> action)
        {
            // Unlike the enumerator, this walks every public property, so units under codes the
            // static data does not list are still handed to the action, with kind NONE.
            foreach (var pi in typeof(Troops).GetProperties())
            {
                var count = (int)pi.GetValue(this, null);
                var code = pi.GetCustomAttribute<DataMemberAttribute>()?.Name;
                // Skips zero and negative counts and any property without a DataMember name, so
                // int.Parse below only ever sees declared, numeric names.
                if (count <= 0 || code == null)
                    continue;
                // List.Find returns null when no entry matches, and the null-conditional chain
                // also covers missing static data or a null TroopsInfo; each of these falls back
                // to a type info whose kind is NONE.
                var info = StaticDataManager.Troops?.Find(t => t.ID.ToString() == code)?.TroopsInfo
                           ?? new Scene.Types.Info.TroopsTypeInfo { KindId = Scene.Types.Info.TroopsKindId.NONE };
                // The type info is a new object built from the found one, with Id set to the
                // property's code, so the static-data entry itself is not changed and even the
                // fallback carries the right code. For example, {1:3} with no static data gives
                // one Troop with type Id 1, kind NONE and Count 3.
                action(new Troop
                {
                    Type = new Scene.Types.Info.TroopsTypeInfo(info) { Id = int.Parse(code) },
                    Kind = new Scene.Types.Info.TroopsKindInfo { Id = info.KindId },
                    Count = count
                });
            }
        }

        /// <summary>
        /// Adds the troop's count to its unit code.
        /// </summary>
        public void Add(Troop troop)
        {
            // Keys the count by the string form of the troop's type Id, the same code ForEach puts
            // there, so source.ForEach(target.Add) adds one army's counts into another. A null
            // troop or null Type throws.
            Data.Add(troop.Type.Id.ToString(), troop.Count);
        }

        /// <summary>
        /// Left out of both serializers, since it is NonSerialized and not a DataMember, so a
        /// deserialized army starts with no wounded counts.
        /// </summary>
        [NonSerialized]
        private System.Collections.Generic.Dictionary<string, long> _healtData;

        /// <summary>
        /// The wounded units by unit code, which the server does not send.
        /// </summary>
        internal System.Collections.Generic.Dictionary<string, long> HealtData =>
            _healtData ?? (_healtData = new System.Collections.Generic.Dictionary<string, long>());

        /// <summary>
        /// The number of units of every type together.
        /// </summary>
        public int MaxPopulation()
        {
            // Returns exactly Count(), so it includes codes unknown to the static data and any
            // negative counts.
            return Count();
        }

        /// <summary>
        /// Counts the properties whose count is positive, whatever the static data holds: {1:3,
        /// 16:0, 2:-1} gives 1. HasEqualTypes relies on it to detect extra types in the other army.
        /// </summary>
        public int GetTypesLength()
        {
            int length = 0;
            PropertyInfo[] properties;

            Type type = typeof(Troops);
            properties = (type).GetProperties();

            foreach (var pi in properties)
            {
                int count = (int)pi.GetValue(this, null);
                if (count > 0)
                    length++;
            }

            return length;
        }

        /// <summary>
        /// True when the other army has a positive count for every type this one holds positively,
        /// and both hold the same number of positively counted types. Only which types are present
        /// is compared, not how many units each holds: {1:3, 2:1} matches {1:9, 2:4}. A null
        /// argument throws.
        /// </summary>
        public bool HasEqualTypes(Troops troops)
        {
            int length = 0;
            PropertyInfo[] properties;

            Type type = typeof(Troops);
            properties = (type).GetProperties();

            foreach (var pi in properties)
            {
                int count = (int)pi.GetValue(this, null);
                if (count > 0)
                {
                    // The other army is read only for types this army holds; if this army holds
                    // none, a null argument is first dereferenced by the GetTypesLength call
                    // below.
                    int otherCount = (int)pi.GetValue(troops, null);
                    if (otherCount <= 0)
                        return false;
                    // This counts this army's positive types, the same number GetTypesLength would
                    // return for this instance.
                    length++;
                }
            }

            // Every positive type here was positive in the other army, so equal counts mean the
            // other holds no extra type: {1:3} against {1:3, 2:1} passes the loop with 1 type but
            // the other has 2, so the result is false.
            return length == troops.GetTypesLength();
        }

        #region Battle simulator
        /// <summary>
        /// Leaves every count at 0, Type null, SpeedFactor 1 and Entities empty; the arithmetic
        /// operators and CalculateDamage build their results with it.
        /// </summary>
        public Troops()
        {
        }

        /// <param name="type">The game the troops belong to (null: the current game).</param>
        public Troops(string type)
        {
            // Only Type differs from the parameterless constructor; the counts start at 0.
            Type = type;
        }

        /// <summary>
        /// No units. A field, so that the reflection loops over the properties see ints only.
        /// </summary>
        public static readonly Troops Empty = new Troops();

        public Troops Copy()
        {
            // Inherits Clone's shallow copy: counts are independent afterwards, but Entities,
            // Account and an already created wounded-unit dictionary stay shared.
            return (Troops)Clone();
        }

        /// <summary>
        /// No units of the types that the static data knows.
        /// </summary>
        public bool IsEmpty()
        {
            // Goes through the enumerator, so it is true when no type the static data lists has a
            // positive count. A positive count under an unlisted code, or only negative counts,
            // still returns true, and with no static data loaded it is always true.
            return !this.Any();
        }

        /// <summary>
        /// Adds units of the type, named by its code (a collection initializer's entry).
        /// </summary>
        public void Add(int typeId, int count)
        {
            // With GetEnumerator this makes Troops usable in a collection initializer such as new
            // Troops { { 1, 5 }, { 16, 2 } }. CalculateDamage passes a negative count here to take
            // units away.
            Data.Add(typeId.ToString(), count);
        }

        /// <summary>
        /// The units of each type that the army has, with the type's static data.
        /// </summary>
        public IEnumerator<KeyValuePair<GeoSceneObjectType, int>> GetEnumerator()
        {
            // Without static data the list is empty, so the army enumerates nothing and IsEmpty
            // returns true whatever its counts are.
            var types = StaticDataManager.Troops ?? new List<GeoSceneObjectType>();
            // ToList runs the query when GetEnumerator is called, so the enumeration works on a
            // snapshot: counts changed while it runs are not seen and cannot break the iteration.
            // Entries follow the static data's order, and each kept type reads its count twice
            // through a new Data wrapper.
            return types.Where(t => Data[t.ID.ToString()] > 0)
                .Select(t => new KeyValuePair<GeoSceneObjectType, int>(t, (int)Data[t.ID.ToString()])).ToList().GetEnumerator();
        }

        /// <summary>
        /// The non-generic form returns the same snapshot enumerator, so LINQ and foreach over the
        /// non-generic interface see the same entries.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// The army strikes the enemy, which loses its units: the army's strength (attack points,
        /// or defence points when it defends, times the factor) over the enemy's (its defence
        /// points, or attack points when the army defends) gives the share of each of the enemy's
        /// types that falls, at most all of them.
        /// </summary>
        public void CalculateDamage(out Troops losses, Troops enemy, bool defending, double factor = 1)
        {
            // The army's own points times unit counts, summed over its enumerated types: attack
            // when attacking, defence when defending, then scaled by factor. For example, 10 units
            // with Attack(0) of 5 and a factor of 1 give 50.
            var strength = this.Sum(x => (defending ? x.Key.Defense(0) : x.Key.Attack(0)) * x.Value) * factor;
            // The enemy's opposing points: defence when this army attacks, attack when it defends.
            // For example, 20 units with Defense(0) of 5 give 100.
            var resistance = enemy.Sum(x => (defending ? x.Key.Attack(0) : x.Key.Defense(0)) * x.Value);
            // A fresh army, so losses holds only what this strike removes, under the same codes.
            losses = new Troops();
            // With the figures above the share is 50 / 100 = 0.5; a strength at least as great as
            // the resistance caps it at 1. A resistance of zero or less sets it to 1, so every
            // enumerated enemy unit falls even when strength is 0, while a strength of 0 against a
            // positive resistance makes nothing fall.
            var share = resistance <= 0 ? 1 : Math.Min(1, strength / resistance);
            // Iterates over a list taken before any change, so the Add calls below change the
            // enemy's counts without affecting this loop. Only types the static data lists with
            // positive counts are hit; other codes in the enemy are left as they are.
            foreach (var x in enemy.ToList())
            {
                // Math.Round rounds halves to the even number: with a share of 0.5, 7 units give
                // 3.5, which rounds to 4, and 5 units give 2.5, which rounds to 2. A share of at
                // most 1 keeps fallen no larger than the type's count.
                var fallen = (int)Math.Round(x.Value * share);
                losses.Add(x.Key.ID, fallen);
                // The enemy passed in loses these units in place; the attacking army is not
                // changed, and callers holding the same enemy instance see the reduced counts.
                enemy.Add(x.Key.ID, -fallen);
            }
        }
        #endregion
    }
}
