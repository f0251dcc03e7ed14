using System;
using System.Collections.Generic;

namespace EightQueensSim
{
		class Program
		{
				/// <summary>
				/// Searches depth first from the placement in args[0], or the empty board,
				/// and prints each solution, then their count.
				/// </summary>
				public static void Main(string[] args)
				{
						Stack<State> stack = new Stack<State>();
						stack.Push(new State(args.Length > 0 ? args[0] : ""));
						int solutions = 0;
						while (stack.Count > 0)
						{
								State state = stack.Pop();
								if (state.IsEnd())
								{
										Console.WriteLine(state);
										solutions++;
								}
								else
								{
										foreach (State next in state.GetSuccessors())
												stack.Push(next);
								}
						}
						Console.WriteLine("Solutions: " + solutions);
				}
		}
}
