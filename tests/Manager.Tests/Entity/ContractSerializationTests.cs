using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Manager.Entity;
using Manager.Requests;
using Xunit;

namespace Manager.Tests.Entity
{
    [Collection("StaticData")]
    public class ContractSerializationTests
    {
        // Their list setters build lookups and throw on a null list by design, so a new
        // instance (null lists) is read back from an empty object instead.
        static readonly Type[] RejectNullLists =
        {
            typeof(Manager.Entity.TroopsTier.StaticTroopsTiersData), typeof(Manager.Entity.Static.StaticSkillData),
            typeof(Manager.Entity.Location.AllianceCity.Flags.AllianceTacticsStaticData), typeof(Manager.Entity.Generals.Tower.StaticGeneralsTowerData),
        };

        [Fact]
        public void EveryContractRoundTripsThroughDataContractJson()
        {
            StaticDataManager.Data = new StaticDataResponse();
            var types = typeof(StaticDataResponse).Assembly.GetTypes()
                .Where(t => t.Namespace != null && (t.Namespace.StartsWith("Manager.Entity") || t.Namespace.StartsWith("Manager.Requests")))
                .Where(t => (t.IsDefined(typeof(DataContractAttribute), false) || t.IsDefined(typeof(CollectionDataContractAttribute), false)) && !t.IsGenericTypeDefinition);
            var failures = new List<string>();
            foreach (var type in types)
            {
                try
                {
                    var serializer = new DataContractJsonSerializer(type);
                    if (type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null)
                        continue;
                    using (var stream = new MemoryStream())
                    {
                        if (RejectNullLists.Contains(type))
                            stream.Write(new[] { (byte)'{', (byte)'}' }, 0, 2);
                        else
                            serializer.WriteObject(stream, Activator.CreateInstance(type));
                        stream.Position = 0;
                        Assert.NotNull(serializer.ReadObject(stream));
                    }
                }
                catch (Exception e)
                {
                    failures.Add(type.FullName + ": " + (e.InnerException ?? e).Message);
                }
            }
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }

        private static T RoundTrip<T>(string json, out string written)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            var read = (T)serializer.ReadObject(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(json)));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, read);
                written = System.Text.Encoding.UTF8.GetString(stream.ToArray());
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void ContractsKeepTheirValuesAndWireNamesThroughARoundTrip()
        {
            string written;
            Assert.Equal(7, RoundTrip<Manager.Entity.Alliances.AllianceGeneralsTowerData>("{\"h\":7}", out written).HighestLevelEver);
            Assert.Equal(300000, RoundTrip<Manager.Entity.Quests.Completions.QuestCompletionDaily>("{\"d\":5}", out written).Duration);
            var mission = RoundTrip<Manager.Entity.Raids.GlobalMissionUIData>("{\"n\":\"Raid\",\"d\":\"Take it\",\"u\":\"http://x/p.png\"}", out written);
            Assert.Equal(new[] { "Raid", "Take it", "http://x/p.png" }, new[] { mission.ObjectName, mission.ObjectDescription, mission.ObjectPictureUrl });
            Assert.False(RoundTrip<Manager.Entity.Quests.UserQuestData>("{\"f\":false}", out written).HasCompletedMineQuest);
            Assert.Equal(9, RoundTrip<Manager.Requests.Buy.ClickedBuildingItem>("{\"c\":9}", out written).LastClickId);
            Assert.Contains("\"c\":9", written);
        }
    }
}
