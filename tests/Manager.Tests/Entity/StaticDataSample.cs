using System.IO;
using System.Runtime.Serialization.Json;
using Manager.Requests;
using Xunit;

namespace Manager.Tests.Entity
{
    // Tests that read or set the process-wide static data run one after another.
    [CollectionDefinition("StaticData", DisableParallelization = true)]
    public class StaticDataCollection
    {
    }

    static class StaticDataSample
    {
        public static StaticDataResponse Load()
        {
            var path = Path.Combine(Path.GetDirectoryName(typeof(StaticDataSample).Assembly.Location), "Data", "static_data.json");
            using (var stream = File.OpenRead(path))
                return (StaticDataResponse)new DataContractJsonSerializer(typeof(StaticDataResponse)).ReadObject(stream);
        }
    }
}
