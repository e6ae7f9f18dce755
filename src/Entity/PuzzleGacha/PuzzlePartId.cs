namespace Manager.Entity.PuzzleGacha
{
  /// <summary>
  /// Each part is a single bit, so a set of parts combines with bitwise OR. All is 2^25 - 1 =
  /// 33554431, the 25 low bits, First through TwentyFifth. The long base leaves room above bit 24.
  /// </summary>
  public enum PuzzlePartId : long
  {
    None = 0,
    First = 1,
    Second = 2,
    Third = 4,
    Fourth = 8,
    Fifth = 16, // 0x0000000000000010
    Sixth = 32, // 0x0000000000000020
    Seventh = 64, // 0x0000000000000040
    Eighth = 128, // 0x0000000000000080
    Ninth = 256, // 0x0000000000000100
    Tenth = 512, // 0x0000000000000200
    Eleventh = 1024, // 0x0000000000000400
    Twelfth = 2048, // 0x0000000000000800
    Thirteenth = 4096, // 0x0000000000001000
    Fourteenth = 8192, // 0x0000000000002000
    Fifteenth = 16384, // 0x0000000000004000
    Sixteenth = 32768, // 0x0000000000008000
    Seventeenth = 65536, // 0x0000000000010000
    Eighteenth = 131072, // 0x0000000000020000
    Nineteenth = 262144, // 0x0000000000040000
    Twentieth = 524288, // 0x0000000000080000
    TwentyFirst = 1048576, // 0x0000000000100000
    TwentySecond = 2097152, // 0x0000000000200000
    TwentyThird = 4194304, // 0x0000000000400000
    TwentyFourth = 8388608, // 0x0000000000800000
    TwentyFifth = 16777216, // 0x0000000001000000
    All = 33554431, // 0x0000000001FFFFFF
  }
}
