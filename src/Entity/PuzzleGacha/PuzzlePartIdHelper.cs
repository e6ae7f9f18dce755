/*
 * Counts the set bits of a PuzzlePartId value and caches that count for All.
 */
namespace Manager.Entity.PuzzleGacha
{
	public class PuzzlePartIdHelper
	{
		public static long ALL_COUNT = Count(PuzzlePartId.All);

		public static long Count(PuzzlePartId puzzlePartId)
		{
			long n = (long)puzzlePartId;

			long count;
			// Adds the low bit and then shifts right until nothing is left, so 0b1011 counts 3.
			for (count = 0; n > 0; n >>= 1)
				count += n & 1;

		    return count;
		}
	}
}
