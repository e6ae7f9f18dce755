/*
 * Marks the enum and its single member, VIP at 1, for data contract serialization.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Quests
{
  [DataContract]
  public enum ScaleFilterType
  {
    [EnumMember]
    VIP = 1,
  }
}
