/*
 * What the send-drawing dialog opens with: the drawing's type and its number (1-based) among the
 * account's drawings.
 */
using Manager.Entity.Scene.Types;

namespace Manager.Model.Senders
{
    public class SendDrawingFormSender
    {
        public GeoSceneObjectType DrawingType { get; set; }

        public int DrawingNumber { get; set; }
    }
}
