/*
 * A Facebook friend's picture as the friends answer gives it.
 */
using System.Runtime.Serialization;

namespace Manager.Model.Entity.Networks.Items
{
    [DataContract]
    public class FacebookPictureData
    {
    }
}
