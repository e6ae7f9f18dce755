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
    }
}
