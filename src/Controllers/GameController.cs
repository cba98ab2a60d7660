using System;
using System.Collections.Generic;
using System.Linq;

namespace TrioAlignment.Controllers
{
	//Rules of the game and the machine player
	public class GameController
	{
		//Number of points on a side of the table
		public int NbPoints { get { return 3; } }

		//Content of the points of the table
		private const int Empty = 0;
		private const int Machine = 1;
		private const int User = 2;
		private int[,] Table;

		//The machine plays one of its first MaxIndexNode + 1 ranked moves
		private int MaxIndexNode;

		private Random Rnd = new Random();

		public GameController()
		{
			Initialize_Game();
		}

		//Empties the table; the difficulty is kept
		public void Initialize_Game()
		{
			Table = new int[NbPoints, NbPoints];
		}

		//Sets the difficulty: 0 plays the best node, 3 plays loosest
		public void SetMaxIndexNode(int index)
		{
			MaxIndexNode = index;
		}

		//Token placed by the user
		public void Add_User_Point(int row, int column)
		{
			Play(new int[] { row, column }, User);
		}

		//Token moved by the user
		public void Set_User_Point(int fromRow, int fromColumn, int toRow, int toColumn)
		{
			Play(new int[] { fromRow, fromColumn, toRow, toColumn }, User);
		}

		//Determines if a line of the table joins the two points
		public bool Adjacents(int fromRow, int fromColumn, int toRow, int toColumn)
		{
			int rows = Math.Abs(fromRow - toRow);
			int columns = Math.Abs(fromColumn - toColumn);
			int centre = NbPoints / 2;

			// The diagonals pass only through the centre, so a diagonal step starts or ends there.
			return rows + columns == 1 || (rows == 1 && columns == 1
				&& ((fromRow == centre && fromColumn == centre) || (toRow == centre && toColumn == centre)));
		}

		public bool Player_Win()
		{
			return Aligned(User);
		}

		public bool Machine_Win()
		{
			return Aligned(Machine);
		}

		//Token placed by the machine, returns {row, column}
		public int[] Machine_Puts_Token()
		{
			return Machine_Plays();
		}

		//Token moved by the machine, returns {fromRow, fromColumn, toRow, toColumn}
		public int[] Machine_Moves_Token()
		{
			return Machine_Plays();
		}

		//Plays one of the machine's ranked nodes, as the difficulty allows
		private int[] Machine_Plays()
		{
			// Shuffled first, so equally ranked nodes come in any order.
			List<int[]> nodes = Nodes(Machine).OrderBy(node => Rnd.Next()).OrderBy(Rank).ToList();
			int[] chosen = nodes[Rnd.Next(Math.Min(MaxIndexNode + 1, nodes.Count))];
			Play(chosen, Machine);
			return chosen;
		}

		//0 for a node that wins at once, 1 when the user has no winning reply, else 2
		private int Rank(int[] node)
		{
			Play(node, Machine);
			int rank = Machine_Win() ? 0 : 1;
			if (rank == 1)
			{
				foreach (int[] reply in Nodes(User))
				{
					Play(reply, User);
					if (Player_Win())
					{
						rank = 2;
					}
					Undo(reply, User);
				}
			}
			Undo(node, Machine);
			return rank;
		}

		//Legal nodes of a side: placements {row, column} until it has three tokens, then moves
		private List<int[]> Nodes(int side)
		{
			List<int[]> nodes = new List<int[]>();
			bool placing = Table.Cast<int>().Count(point => point == side) < 3;
			for (int i = 0; i < NbPoints * NbPoints; i++)
			{
				if (Table[i / NbPoints, i % NbPoints] != Empty)
				{
					continue;
				}
				if (placing)
				{
					nodes.Add(new int[] { i / NbPoints, i % NbPoints });
					continue;
				}
				for (int j = 0; j < NbPoints * NbPoints; j++)
				{
					if (Table[j / NbPoints, j % NbPoints] == side && Adjacents(j / NbPoints, j % NbPoints, i / NbPoints, i % NbPoints))
					{
						nodes.Add(new int[] { j / NbPoints, j % NbPoints, i / NbPoints, i % NbPoints });
					}
				}
			}
			return nodes;
		}

		private void Play(int[] node, int side)
		{
			Table[node[node.Length - 2], node[node.Length - 1]] = side;
			if (node.Length == 4)
			{
				Table[node[0], node[1]] = Empty;
			}
		}

		private void Undo(int[] node, int side)
		{
			Table[node[node.Length - 2], node[node.Length - 1]] = Empty;
			if (node.Length == 4)
			{
				Table[node[0], node[1]] = side;
			}
		}

		//Determines if a side has three tokens on a row, a column or a diagonal
		private bool Aligned(int side)
		{
			bool diagonal = true;
			bool antiDiagonal = true;
			for (int i = 0; i < NbPoints; i++)
			{
				bool row = true;
				bool column = true;
				for (int j = 0; j < NbPoints; j++)
				{
					row &= Table[i, j] == side;
					column &= Table[j, i] == side;
				}
				if (row || column)
				{
					return true;
				}
				diagonal &= Table[i, i] == side;
				antiDiagonal &= Table[i, NbPoints - 1 - i] == side;
			}
			return diagonal || antiDiagonal;
		}
	}
}
