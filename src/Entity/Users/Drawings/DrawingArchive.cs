/*
 * Keeps an account's drawings as scene objects, along with click lists and counters. GetDrawing
 * finds a drawing by its static type id. The add and remove methods use it either to change one
 * part counter in that drawing's DrawingInfo, or to add a drawing of a type not yet held.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Scene.Objects;


namespace Manager.Entity.Users.Drawings
{
    [Serializable, DataContract]
    public class DrawingArchive
    {
        [DataMember(Name = "d")]
        public List<GeoSceneObject> Drawings { get; set; }
        [DataMember(Name = "c")]
        public List<int> ClicksForUserIds { get; set; }
        [DataMember(Name = "o")]
        public List<int> ClicksFromUserIds { get; set; }
        [DataMember(Name = "y")]
        public double LastClickDateByOtherUser { get; set; }
        [DataMember(Name = "x")]
        public int CurrentClicksCount { get; set; }

        /// <summary>
        /// A part for a drawing type that isn't in the archive is dropped without error. Otherwise
        /// the counter at Part goes up by one.
        /// </summary>
        public void AddDrawingPart(DrawingPart drawingPart)
        {
            var drawing = GetDrawing(drawingPart.TypeID);
            if (drawing == null)
                return;
            drawing.DrawingInfo.DrawingParts[drawingPart.Part]++;
        }

        /// <summary>
        /// Does nothing for an unknown drawing or for a counter already at 0 or below. A count of 2
        /// becomes 1, but 0 stays 0.
        /// </summary>
        public void RemoveDrawingPart(DrawingPart drawingPart)
        {
            var drawing = GetDrawing(drawingPart.TypeID);
            if (drawing == null)
                return;
            if (drawing.DrawingInfo.DrawingParts[drawingPart.Part] <= 0) return;
            drawing.DrawingInfo.DrawingParts[drawingPart.Part]--;
        }

        /// <summary>
        /// Adds the object only when GetDrawing finds no drawing whose ObjectType.ID equals this
        /// object's TypeID; otherwise the call does nothing. Drawings must not be null.
        /// </summary>
        public void AddDrawing(GeoSceneObject geoSceneObject)
        {
            if (GetDrawing(geoSceneObject.TypeID) != null)
                return;
            Drawings.Add(geoSceneObject);
        }

        /// <summary>
        /// Linear scan in list order that returns the first match or null. Every drawing needs a
        /// non-null ObjectType.
        /// </summary>
        public GeoSceneObject GetDrawing(int typeId)
        {
            foreach (var drawing in Drawings)
            {
                if (drawing.ObjectType.ID == typeId)
                    return drawing;
            }
            return null;
        }
    }
}
