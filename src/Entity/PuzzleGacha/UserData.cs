/*
 * Tracks a user's puzzles, each storing its collected parts as PuzzlePartId flags. A puzzle counts
 * as collected only when its parts equal All. Claiming a puzzle's reward clears its parts and adds
 * one to its collected count.
 */
namespace Manager.Entity.PuzzleGacha
{
    using System.Collections.Generic;
    using System.Linq;
	using System.Runtime.Serialization;

	[DataContract]
	public class UserPuzzle
	{
		[DataMember(Name = "i")]
		public int Id { get; set; }

		[DataMember(Name = "p")]
		public PuzzlePartId Parts { get; set; }

		[DataMember(Name = "r")]
		public int DuplicatesCount { get; set; }

		[DataMember(Name = "c")]
		public int CollectedCount { get; set; }

		public bool IsCollected { get { return (Parts == PuzzlePartId.All); } }
	}

	[DataContract]
	public class UserPuzzleData
	{
		[DataMember(Name = "p")]
		public List<UserPuzzle> Puzzles { get; set; }

		public bool HasCollectedPuzzles()
		{
		    return CollectedPuzzles().Count > 0;
		}

		public List<UserPuzzle> CollectedPuzzles()
		{
		    // Builds a new filtered list on every call, so HasCollectedPuzzles scans every puzzle
		    // each time.
		    return Puzzles.Where(p => p.IsCollected).ToList();
		}

		public UserPuzzle Puzzle(int value)
		{
		    return Puzzles.FirstOrDefault(p => p.Id == value);
		}

		public void ClaimReward(int id)
		{
			UserPuzzle puzzle = Puzzle(id);
			// An id with no matching puzzle is ignored and leaves every puzzle unchanged.
			if (puzzle == null)
				return;

			puzzle.CollectedCount++;
			puzzle.Parts = PuzzlePartId.None;
		}
	}
}
