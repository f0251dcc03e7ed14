/*
 * Tests the search through its visible results: the solutions and count that Main prints, whether
 * short digit strings are valid or complete States, which successors a State produces, and that
 * clones do not share queens.
 */
using System;
using System.IO;
using Xunit;

namespace EightQueensSim
{
		public class Tests
		{
				[Fact]
				public void MainPrintsEverySolutionThenTheCount()
				{
						StringWriter output = new StringWriter();
						Console.SetOut(output);
						Program.Main(new string[0]);
						// Carriage returns are removed so the expected text still matches where a
						// newline is written as CR LF.
						Assert.Equal("420531\n304152\n251403\n135024\nSolutions: 4\n", output.ToString().Replace("\r", ""));
				}

				[Fact]
				public void ValidOnlyWithoutAttacksAndEndOnlyWhenComplete()
				{
						Assert.False(new State("00").IsValid());
						Assert.False(new State("01").IsValid());
						Assert.True(new State("02").IsValid());
						Assert.True(new State("135024").IsEnd());
						Assert.False(new State("13502").IsEnd());
						Assert.False(new State("135042").IsEnd());
				}

				[Fact]
				public void SuccessorsAreTheValidNextColumns()
				{
						Assert.Equal(new[] { "024", "025" }, new State("02").GetSuccessors().ConvertAll(s => s.ToString()));
				}

				[Fact]
				public void ChangingACloneLeavesTheOriginal()
				{
						State original = new State("02");
						State copy = (State)original.Clone();
						// Passes only if Clone copies each Queen, because a shared Queen would
						// change the original too.
						copy.Queens[0].Row = 5;
						Assert.Equal("02", original.ToString());
				}
		}
}
