/*
 * Models a partial placement of queens, one per column, written as a string of row digits.
 * Successors append each row for the next column and keep only placements where no two queens
 * attack; a state is finished once it holds SIZE such queens.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace EightQueensSim
{
		class State : ICloneable
		{
				public List<Queen> Queens = new List<Queen> ();
				public static int SIZE = 6;

				public State()
				{

				}

				public State(string s)
				{
						for (int i = 0; i < s.Length; i++)
						{
								Queen q = new Queen();
								// Each character is parsed on its own, so rows must be single
								// digits; "0213" puts rows 0, 2, 1, 3 in columns 0 to 3.
								q.Row = int.Parse("" + s[i]);
								q.Column = i;
								Queens.Add(q);
						}
				}

				public override string ToString ()
				{
						StringBuilder sb = new StringBuilder(SIZE);
						foreach (Queen q in Queens)
						{
								sb.Append(q.Row);
						}
						return sb.ToString();
				}

				public bool IsValid()
				{
						Queen[] qs = Queens.ToArray();
						for (int i = 0; i < qs.Length - 1; i++) 
						{
								for (int j = i + 1; j < qs.Length; j++)
								{
										if (qs[i].IsAttacking(qs[j]))
												return false;
								}
						}
						return true;
				}

				public bool IsEnd()
				{
						return IsValid() && Queens.Count == SIZE;
				}

				public List<State> GetSuccessors()
				{
						List<State> states = new List<State>();
						for (int i = 0; i < SIZE; i++)
						{
								// Adds row i in the next column, so from "02" with i = 4 the new
								// state is "024".
								State newState = new State(ToString() + i);
								if (newState.IsValid())
										states.Add(newState);

						}

						return states;
				}

				public object Clone()
				{
						State clone = new State();
						foreach(Queen q in Queens)
						{
								// Each queen is cloned, so the copy holds separate Queen objects.
								clone.Queens.Add((Queen)q.Clone());
						}

						return clone;
				}
		}
}
