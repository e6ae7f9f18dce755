using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Objects.Info
{
    /// <summary>
    /// Drawing state of one object: how many of each part are collected, by part index.
    /// </summary>
    [DataContract]
    public class DrawingObjInfo
    {
        [DataMember(Name = "p")]
        public List<int> DrawingParts { get; set; }
    }
}
