/*
 * Describes a drawing part: its type id, part index and count, with the static object type looked
 * up from the type id.
 */
using System;
using System.Runtime.Serialization;
using Manager.Entity.Scene.Types;


namespace Manager.Entity.Users.Drawings
{
    [Serializable, DataContract]
    public class DrawingPart
    {

        private int _count = -1;
        private int _typeId;


        public GeoSceneObjectType ObjectType { get; set; }
        [DataMember(Name = "p")]
        public int Part { get; set; }
        [DataMember(Name = "t")]
        public int TypeID
        {
            get { return _typeId; }
            // Each set looks up ObjectType in StaticDataManager.Data. ObjectType isn't a data
            // member, so it gets filled whenever TypeID is set through this property.
            set
                {
                    _typeId = value; 
                    ObjectType = StaticDataManager.Data.GetObjectType( _typeId );
                }
        }

        public int Count { get { return _count; } set { _count = value; } }

        /// <summary>
        /// The initializer sets TypeID first, which repeats the static type lookup. Count is copied
        /// even though it isn't serialized and starts at -1.
        /// </summary>
        public DrawingPart Clone()
        {
            var res = new DrawingPart()
            {
                TypeID = TypeID,
                Part = Part,
                Count = Count,
            };
            return res;
        }

    }
}
