using System;

namespace EightQueensSim
{
		class Queen : ICloneable
		{
				public int Row;
				public int Column;

				/// <summary>
				/// True when the two queens share a row, a column or a diagonal.
				/// </summary>
				public bool IsAttacking(Queen q)
				{
						return Row == q.Row || Column == q.Column || Math.Abs(Row - q.Row) == Math.Abs(Column - q.Column);
				}

				public object Clone()
				{
						return MemberwiseClone();
				}
		}
}
