/*
 * Models a nine-cell three-in-a-row board where each cell holds a Disc with a color and a count. A
 * caller runs init first, places discs with putDisk, ages one color's discs with update and
 * switches sides with turn, and isClear checks the lines in LNo for a win. Each update pushes a
 * snapshot onto log. Undo rolls the table back one snapshot and flips the player, so undo steps
 * match update calls rather than putDisk calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace ArrangeLine
{
    enum Color
    {
        Blank = 0,
        Blue = 1,
        Red = 2,
    }
    class Board
    {
        private const int BOARD_SIZE = 9;
        private Disc[] table;
        /// <summary>
        /// Each row holds the three cell indexes of one winning line, with cells numbered 0 to 8
        /// left to right and top to bottom: rows, then columns, then diagonals.
        /// </summary>
        public int[,] LNo {get; private set;}
        /// <summary>
        /// Snapshots of table, one from init and one from each update; undo never removes the first
        /// entry.
        /// </summary>
        private ArrayList log;
        public Color player {get; private set;}

        public Board()
        {
            table = new Disc[BOARD_SIZE];
            log = new ArrayList();

            LNo = new int[,]{ {0, 1, 2},
                             {3, 4, 5},
                             {6, 7, 8},  //横
                             {0, 3, 6},
                             {1, 4, 7},
                             {2, 5, 8},  //縦
                             {0, 4, 8},
                             {2, 4, 6}   //斜め
                             };
        }

        /// <summary>
        /// ボードの初期化
        /// </summary>
        public void init()
        {
            for (int i = 0; i < BOARD_SIZE; i++)
            {
                table[i] = new Disc();
            }
            log.Clear();
            // Keeps the starting position as the base for undo; while it is the only entry, undo
            // returns false.
            log.Add( (Disc[])table.Clone() );
            player = Color.Blue;
        }
        /// <summary>
        /// 指定した位置にあるコマを返す
        /// </summary>
        /// <param name="pos">位置</param>
        /// <returns></returns>
        public Disc getDisk(int pos)
        {
            return table[pos];
        }
        /// <summary>
        /// Encodes a cell as one number for display: 0 for blank, the count for Blue, and 3 plus
        /// the count for Red, so a Red disc with count 2 shows as 5.
        /// </summary>
        public int getDiskNo(int pos)
        {
            int no = 0;
            if (table[pos].color == Color.Blank)
            {
                no = 0;
            }
            if (table[pos].color == Color.Blue)
            {
                no = table[pos].num;
            }
            if (table[pos].color == Color.Red)
            {
                no = 3 + table[pos].num;
            }

            return no;
        }
        /// <summary>
        /// 指定した位置にコマを置く
        /// </summary>
        /// <param name="pos">位置</param>
        public bool putDisk(int pos, Disc disc)
        {
            // An occupied cell is left untouched and false is returned.
            if (table[pos].color == Color.Blank)
            {
                table[pos] = disc;
                return true;
            }
            return false;
        }
        /// <summary>
        /// 指定した色のコマの数を１つ減らす。
        /// </summary>
        /// <param name="color"></param>
        public void update(Color color)
        {
            // A disc whose count reaches zero turns Blank, which frees its cell for putDisk; a
            // Blue disc with count 1 becomes Blank after one update of Blue.
            for (int i = 0; i < BOARD_SIZE; i++)
            {
                if ( table[i].color == color)
                {
                    table[i].num -= 1;
                    if (table[i].num == 0)
                    {
                        table[i].color = Color.Blank;
                    }
                }
            }
            log.Add((Disc[])table.Clone());
        }
        /// <summary>
        /// ターンを進める
        /// </summary>
        public void turn()
        {
            // Any value other than Blue, including Blank, switches to Blue.
            if (player == Color.Blue)
            {
                player = Color.Red;
            }
            else
            {
                player = Color.Blue;
            }
        }
        public bool undo()
        {
            if (log.Count <= 1)
            {
                return false;
            }
            // Drops the latest snapshot and copies the previous one back into table; turn then
            // flips the side to move back as well.
            log.RemoveAt(log.Count - 1);
            Disc[] disc = (Disc[])log[log.Count-1];
            disc.CopyTo(table, 0);
            turn();
            return true;
        }

        /// <summary>
        /// 三つそろっているかを調べる
        /// </summary>
        /// <param name="color">そろっていることの確認する対象</param>
        /// <returns></returns>
        public bool isClear(Color color)
        {
            // Eight is the number of rows in LNo.
            for (int i = 0; i < 8; i++)
            {
                if (table[LNo[i, 0]].color == color &&
                    table[LNo[i, 1]].color == color &&
                    table[LNo[i, 2]].color == color)
                {
                    return true;
                }
            }
            return false;
        }
        public ArrayList getBlankPos()
        {
            ArrayList list = new ArrayList();
            for (int i = 0; i < BOARD_SIZE; i++)
            {
                if (table[i].color == Color.Blank)
                {
                    list.Add(i);
                }
            }
            return list;
        }
        public void writeTable()
        {
            for (int i = 0; i < BOARD_SIZE; i++)
            {
                Console.Write(getDiskNo(i));
                // Line breaks after cells 2 and 5 print the nine numbers as a 3 by 3 grid.
                switch (i)
                {
                    case 2:
                        Console.WriteLine();
                        break;
                    case 5:
                        Console.WriteLine();
                        break;
                    default:
                        break;
                }
            }
            Console.WriteLine();
        }
        public void writePos()
        {
            ArrayList list = getBlankPos();
            foreach (object o in list)
            {
                int pos = (int)o;
                Console.Write(pos + " ");
            }
            Console.WriteLine();
        }
    }
}
