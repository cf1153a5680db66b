/*
 * Builds and fills WinForms DataGridView tables of game results and win-loss tallies read from
 * SQLite queries. SetHeader sets the column count, titles and widths for a display pattern.
 * SetTikubetuGrid, SetGakkoubetuGrid and SetHoshitoriGrid then append helper columns and one
 * zero-initialised row per area or school. EditGrid runs a caller-supplied query and, depending on
 * kensaku and season, either lists rows directly or accumulates counts into those prepared rows as
 * records, rates and sort keys. EditGrid finds the prepared rows through keys the Set methods
 * stored in fixed columns or in hsSno, so each pair's column layout must agree; the fills keep one
 * empty row after the data rows.
 */
using System;
using System.Collections;
using System.Data.SQLite;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Ixverio
{
	public class MakeGrid
	{
		/// <summary>
		/// Matches any single character outside 0-9.
		/// </summary>
		private Regex reg = new Regex("[^0-9]");

		public MakeGrid()
		{
		}

		/// <summary>
		/// Running totals for one area or school key inside EditGrid. Each one-letter prefix (h, n,
		/// k, j, s, a) is one tournament group, and EditGrid maps tournament numbers 1, 2, 6, 3, 5
		/// and 4 onto them in that order. Each group holds win, lose, draw, ywin and ylose counts
		/// plus an entry count that only the per-school totals fill. Because it is a struct kept
		/// boxed in a Hashtable, reading an entry yields a copy, so every update has to be stored
		/// back under its key.
		/// </summary>
		public struct Tsusan
		{
			/// <summary>
			/// Same text as the grid key it is matched against: a "{0,2}{1,2}" area/sequence pair
			/// for area totals, or a width-4 school number for school totals.
			/// </summary>
			public string key;
			public int tiku_no;
			public int seq_no;
			public int hwin_cnt;
			public int hlose_cnt;
			public int hdraw_cnt;
			public int hywin_cnt;
			public int hylose_cnt;
			public int hentry_cnt;
			public int nwin_cnt;
			public int nlose_cnt;
			public int ndraw_cnt;
			public int nywin_cnt;
			public int nylose_cnt;
			public int nentry_cnt;
			public int kwin_cnt;
			public int klose_cnt;
			public int kdraw_cnt;
			public int kywin_cnt;
			public int kylose_cnt;
			public int kentry_cnt;
			public int jwin_cnt;
			public int jlose_cnt;
			public int jdraw_cnt;
			public int jywin_cnt;
			public int jylose_cnt;
			public int jentry_cnt;
			public int swin_cnt;
			public int slose_cnt;
			public int sdraw_cnt;
			public int sywin_cnt;
			public int sylose_cnt;
			public int sentry_cnt;
			public int awin_cnt;
			public int alose_cnt;
			public int adraw_cnt;
			public int aywin_cnt;
			public int aylose_cnt;
			public int aentry_cnt;
		}

		/// <summary>
		/// Prepares one row per area for EditGrid's area totals (kensaku 2). Each row gets the area
		/// name in column 0, zeros in the count columns and a lookup key that EditGrid compares
		/// with Tsusan.key: column 9 for seasons 1, 2, 4 and 5, column 4 for seasons 3 and 6. Any
		/// other season leaves only the single trailing row.
		/// </summary>
		public void SetTikubetuGrid(SQLiteCommand cmd, DataGridView grid1, int season)
		{
			int i = 0;

			// Starts from the single trailing row; each record adds one more row and fills the one
			// before it, so after n records rows 0 to n-1 hold data and row n stays blank.
			grid1.RowCount = 1;

			// Seasons 1 and 2 add 16 columns to whatever SetHeader left; after the 9 columns of
			// SetHeader's ptn 2 layout that gives 25, enough for the indices up to 23 written
			// below.
			if (season == 1 || season == 2)
			{
				//地区別集計の初期表示データをセットする
				grid1.ColumnCount += 16;
				var makesql = new MakeSql();
				// SqlTiku(1) has to return area name, area number and sequence number in columns 0
				// to 2; the last two go through int.Parse, so an empty or non-numeric value throws
				// FormatException.
				string sql = makesql.SqlTiku(1);
				cmd.CommandText = sql;

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						//１行追加する
						grid1.RowCount++;

						//１列目には地区名をセットする
						grid1[0, i].Value = reader[0].ToString();

						//データを初期化
						for (int j = 1; j < 9; j++)
						{
							// Record columns 1, 3 and 5 are right-aligned, the rate and count
							// columns centred; the style belongs to the column, so setting it on
							// each row only repeats the same value.
							grid1[j, i].Value = 0;
							switch (j)
							{
								case 1:
								case 3:
								case 5:
									grid1.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
									break;
								default:
									grid1.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
									break;
							}
						}

						// Helper columns 11 to 23 also start at zero; EditGrid hides them at the
						// end of kensaku 2.
						for (int j = 11; j < 24; j++)
						{
							grid1[j, i].Value = 0;
						}

						// Builds the row key as two right-aligned width-2 fields, so area 3 with
						// sequence 1 gives " 3 1". EditGrid formats Tsusan.key the same way, so a
						// change to this format has to be made in both places.
						grid1[9, i].Value = string.Format("{0,2}{1,2}", int.Parse(reader[1].ToString()), int.Parse(reader[2].ToString()));

						grid1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

						i++;
					}
				}
			}
			else if (season == 3 || season == 6)
			{
				//列数追加
				grid1.ColumnCount += 6;

				//地区別集計の初期表示データをセットする
				var makesql = new MakeSql();
				// Six columns were added above; after the 4 columns of SetHeader's ptn 2 layout
				// for these seasons that gives 10, covering indices 0 to 9. Only the query's first
				// two columns, area name and area number, are read.
				string sql = makesql.SqlStandardTiku();
				cmd.CommandText = sql;

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						//１行追加する
						grid1.RowCount++;

						//１列目には地区名をセットする
						grid1[0, i].Value = reader[0].ToString();

						//データを初期化
						for (int j = 1; j < 10; j++)
						{
							// Column 1 holds the record and is right-aligned, the rest centred.
							// Columns 1 to 9 start at zero, and column 4 is then overwritten with
							// the key.
							grid1[j, i].Value = 0;
							if (j == 1)
							{
								grid1.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
							}
							else
							{
								grid1.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							}
						}

						// The key's sequence part is fixed at 0, e.g. area 5 gives " 5 0";
						// EditGrid files tournaments 3 and 6 under the same zero-sequence form, so
						// their totals land on this row.
						grid1[4, i].Value = string.Format("{0,2}{1,2}", int.Parse(reader[1].ToString()), 0);

						//先頭列揃え
						grid1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

						i++;
					}
				}
			}
			else if (season == 4 || season == 5)
			{
				//列数追加
				grid1.ColumnCount += 16;

				//地区別集計の初期表示データをセットする
				var makesql = new MakeSql();
				// Seasons 4 and 5 use the standard area query but also read its third column as
				// the sequence part of the key; otherwise the layout mirrors seasons 1 and 2, with
				// 16 added columns.
				string sql = makesql.SqlStandardTiku();
				cmd.CommandText = sql;

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						//１行追加する
						grid1.RowCount++;

						//１列目には地区名をセットする
						grid1[0, i].Value = reader[0].ToString();

						//データを初期化
						for (int j = 1; j < 9; j++)
						{
							grid1[j, i].Value = 0;
							switch (j)
							{
								case 1:
								case 3:
								case 5:
									grid1.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
									break;
								default:
									grid1.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
									break;
							}
						}

						for (int j = 11; j < 24; j++)
						{
							grid1[j, i].Value = 0;
						}

						// Same key format as for seasons 1 and 2; EditGrid looks up the season 4
						// and 5 totals through this column.
						grid1[9, i].Value = string.Format("{0,2}{1,2}", int.Parse(reader[1].ToString()), int.Parse(reader[2].ToString()));

						grid1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

						i++;
					}
				}
			}
		}
		/// <summary>
		/// Prepares one row per school for EditGrid's per-school totals (kensaku 3) and refills
		/// hsSno so that it maps each school number, as query text, to its row index. taikai
		/// selects where the two numbers from the query are stored and how the name cell is
		/// coloured; a taikai outside 0 to 6 reads nothing and leaves only the trailing row.
		/// </summary>
		public void SetGakkoubetuGrid(SQLiteCommand cmd, DataGridView grid1, int tiku, string tiku2, Hashtable hsSno, int taikai, string tbl)
		{
			int i = 0;

			var makesql = new MakeSql();

			string sql;

			string wk_sch_name, wk_tiku_name, wk_no, wk_sch_no, wk_ptn;
			int wk_tag;

			grid1.RowCount = 1;

			// Twenty columns on top of SetHeader's ptn 3 layout: 11 + 20 = 31 for seasons 1 to 6,
			// reaching index 30 where EditGrid keeps its filter flag, and 9 + 20 = 29 for season
			// 0.
			grid1.ColumnCount += 20;

			// hsSno is rebuilt from scratch; Hashtable.Add throws ArgumentException if the query
			// returns the same school number twice.
			hsSno.Clear();

			makesql.InTblSchool = tbl;

			sql = makesql.SqlGakkoubetuSchool(tiku, tiku2, taikai);

			cmd.CommandText = sql;

			using (var reader = cmd.ExecuteReader())
			{
				// In every branch query columns 0 to 3 are school name, area name, a number and
				// the school number; the branches differ in which grid columns receive them.
				switch (taikai)
				{
					case 1:
					case 2:
						while (reader.Read())
						{
							wk_sch_name = reader[0].ToString();
							wk_tiku_name = reader[1].ToString();
							wk_no = reader[2].ToString();
							wk_sch_no = reader[3].ToString();
							wk_ptn = reader[4].ToString();

							grid1.RowCount++;
							grid1[0, i].Value = wk_sch_name;
							grid1[1, i].Value = wk_tiku_name;

							// Columns 2 to 10 start at zero; 2, 4 and 6, the record columns of
							// SetHeader's ptn 3 layout, are right-aligned.
							for (int j = 2; j < 11; j++)
							{
								grid1[j, i].Value = 0;
								switch (j)
								{
									case 2:
									case 4:
									case 6:
										grid1.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
										break;
									default:
										grid1.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
										break;
								}
							}

							// Helper columns 11 to 29 start at zero so that EditGrid can cast them
							// to int while filtering; column 30 is written there.
							for (int j = 11; j < 30; j++)
							{
								grid1[j, i].Value = 0;
							}

							// Column 12 holds the school number as an int; EditGrid's kensaku 3
							// matches Tsusan.key against it and uses column 11 in a sort key.
							grid1[11, i].Value = int.Parse(wk_no);
							grid1[12, i].Value = int.Parse(wk_sch_no);

							grid1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							grid1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							// Pattern codes "0", "20" and "99" tint the name cell blue, silver or
							// pink; any other code leaves the default colour.
							switch (wk_ptn)
							{
								case "0":
									grid1[0, i].Style.BackColor = System.Drawing.Color.CornflowerBlue;
									break;
								case "20":
									grid1[0, i].Style.BackColor = System.Drawing.Color.Silver;
									break;
								case "99":
									grid1[0, i].Style.BackColor = System.Drawing.Color.LightPink;
									break;
							}

							// Stores the row index, as an int, under the school number text.
							hsSno.Add(wk_sch_no, i);

							i++;
						}
						break;
					case 3:
					case 6:
						while (reader.Read())
						{
							wk_sch_name = reader[0].ToString();
							wk_tiku_name = reader[1].ToString();
							wk_no = reader[2].ToString();
							wk_sch_no = reader[3].ToString();
							wk_ptn = reader[4].ToString();

							grid1.RowCount++;
							grid1[0, i].Value = wk_sch_name;
							grid1[1, i].Value = wk_tiku_name;

							// Seasons 3 and 6 have a single record column (2), so only that one is
							// right-aligned.
							for (int j = 2; j < 11; j++)
							{
								grid1[j, i].Value = 0;
								if (j == 2)
								{
									grid1.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
								}
								else
								{
									grid1.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
								}
							}

							for (int j = 11; j < 30; j++)
							{
								grid1[j, i].Value = 0;
							}

							// In this layout the two numbers go to columns 6 and 7; EditGrid
							// matches on column 7 and builds a sort key from column 6.
							grid1[6, i].Value = int.Parse(wk_no);
							grid1[7, i].Value = int.Parse(wk_sch_no);

							grid1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							grid1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							// Unlike taikai 1 and 2, pattern "99" gets no colour here.
							if (wk_ptn == "0")
							{
								grid1[0, i].Style.BackColor = System.Drawing.Color.CornflowerBlue;
							}
							else if (wk_ptn == "20")
							{
								grid1[0, i].Style.BackColor = System.Drawing.Color.Silver;
							}

							hsSno.Add(wk_sch_no, i);

							i++;
						}
						break;
					case 4:
					case 5:
						while (reader.Read())
						{
							wk_sch_name = reader[0].ToString();
							wk_tiku_name = reader[1].ToString();
							wk_no = reader[2].ToString();
							wk_sch_no = reader[3].ToString();
							wk_ptn = reader[4].ToString();
							reader[5].ToString();
							reader[6].ToString();
							reader[7].ToString();
							reader[8].ToString();
							var wk_tag_str = reader[9].ToString();

							grid1.RowCount++;
							grid1[0, i].Value = wk_sch_name;
							grid1[1, i].Value = wk_tiku_name;
							// Here both numbers are stored as text rather than int; EditGrid reads
							// column 12 through ToString, so either type matches.
							grid1[11, i].Value = wk_no;
							grid1[12, i].Value = wk_sch_no;

							grid1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							grid1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							// Record columns 2, 4 and 6 are right-aligned and the rest centred, as
							// in the other layouts.
							grid1.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
							grid1.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							grid1.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
							grid1.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							grid1.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
							grid1.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							grid1.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							grid1.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							grid1.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							// The tag from query column 9 must be an integer; tags 4, 3 and 2
							// colour the school name blue, green or red, other values leave it
							// unchanged.
							wk_tag = int.Parse(wk_tag_str);
							switch (wk_tag)
							{
								case 4:
									grid1[0, i].Style.ForeColor = System.Drawing.Color.Blue;
									break;
								case 3:
									grid1[0, i].Style.ForeColor = System.Drawing.Color.Green;
									break;
								case 2:
									grid1[0, i].Style.ForeColor = System.Drawing.Color.Red;
									break;
							}

							// Columns 13 to 17 feed the sort keys and comparisons EditGrid builds
							// for this layout, so they start at zero as well.
							grid1[13, i].Value = 0;
							grid1[14, i].Value = 0;
							grid1[15, i].Value = 0;
							grid1[16, i].Value = 0;
							grid1[17, i].Value = 0;
							// 成績のない学校も EditGrid が勝利数などの条件と比べるので、0 にしておく
							grid1[22, i].Value = 0;
							grid1[24, i].Value = 0;
							grid1[26, i].Value = 0;
							grid1[27, i].Value = 0;

							hsSno.Add(wk_sch_no, i);

							i++;
						}
						break;
					// Season 0 layout: the number from query column 2 goes to grid column 3, the
					// school number text to column 8, and columns 4 to 6 become win, loss and draw
					// counters that EditGrid adds to.
					case 0:
						wk_tag = 0;
						while (reader.Read())
						{
							wk_sch_name = reader[0].ToString();
							wk_tiku_name = reader[1].ToString();
							wk_no = reader[2].ToString();
							wk_sch_no = reader[3].ToString();
							// The tag is parsed before the row is added, so a non-numeric tag
							// throws before any cell of this school is written.
							wk_tag = int.Parse(reader[9].ToString());

							grid1.RowCount++;
							grid1[0, i].Value = wk_sch_name;
							grid1[1, i].Value = wk_tiku_name;
							grid1[3, i].Value = wk_no;
							grid1[8, i].Value = wk_sch_no;

							grid1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							grid1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							grid1.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
							grid1.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							switch (wk_tag)
							{
								case 4:
									grid1[0, i].Style.ForeColor = System.Drawing.Color.Blue;
									break;
								case 3:
									grid1[0, i].Style.ForeColor = System.Drawing.Color.Green;
									break;
								case 2:
									grid1[0, i].Style.ForeColor = System.Drawing.Color.Red;
									break;
							}

							grid1[4, i].Value = 0;
							grid1[5, i].Value = 0;
							grid1[6, i].Value = 0;

							hsSno.Add(wk_sch_no, i);

							i++;
						}
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Prepares one row per area for EditGrid's kensaku 4: area name in column 0, zeros in
		/// columns 1 to 16 and the query's sequence number in column 7, which EditGrid compares
		/// with each result row. After the 7 columns SetHeader sets for ptn 4, the 10 added here
		/// give 17, exactly enough for index 16.
		/// </summary>
		public void SetHoshitoriGrid(SQLiteCommand cmd, DataGridView grid1)
		{
			int i = 0;

			grid1.RowCount = 1;

			grid1.ColumnCount += 10;

			//地区別集計の初期表示データをセットする
			var makesql = new MakeSql();
			string sql = makesql.SqlStandardTiku();

			cmd.CommandText = sql;

			using (var reader = cmd.ExecuteReader())
			{
				while (reader.Read())
				{
					var wk_tiku = reader[0].ToString();
					var wk_seq = reader[1].ToString();

					//１行追加する
					grid1.RowCount++;

					//１列目には地区名をセットする
					grid1[0, i].Value = wk_tiku;

					//データを初期化
					for (int j = 1; j < 17; j++)
					{
						// Columns 8 to 16 become three groups of win, loss and draw counters in
						// EditGrid; columns 1 to 6 later receive the formatted records and rates.
						grid1[j, i].Value = 0;
						switch (j)
						{
							case 1:
							case 3:
							case 5:
								grid1.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
								break;
							default:
								grid1.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
								break;
						}
					}

					// Stored as an int because EditGrid reads it back with a direct (int) cast.
					grid1[7, i].Value = int.Parse(wk_seq);

					grid1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

					i++;
				}
			}
		}

		/// <summary>
		/// Runs sql and writes its rows into grid1; kensaku picks the mode and season the layout
		/// within it. Modes 2, 3 and 4 fill rows prepared by SetTikubetuGrid, SetGakkoubetuGrid or
		/// SetHoshitoriGrid and then turn counts into records, rates and sort keys. The other modes
		/// append one row per result and, for kensaku 0 and 1, tally wins, losses and draws for the
		/// selected school (selKoumei &gt; 0) or area (selTiku) into lbl. Helper columns are hidden
		/// afterwards, and an empty result resets the grid and shows a message.
		/// </summary>
		public void EditGrid(int season, SQLiteCommand cmd, string sql, DataGridView grid1, int kensaku, Hashtable hsSno, int col, Hashtable hsTiku, Hashtable hsSeq, int selKoumei, int selTiku, string win, string vic, string ent, Label lbl, Hashtable hsLocalTiku, bool last, string arg)
		{
			int wins, loses, draws;
			int index = 0;
			int cnt;
			// prev_seq and last_no remember the tournament number and selected school of the
			// previous season 0 row; -1 means there is no previous row yet.
			int prev_seq, last_no;
			string str;
			// Becomes 1 once any row is read; still 0 after the loop means the query returned
			// nothing.
			int ms = 0;

			string wk_taikai, wk_comment;
			int wk_win_no, wk_lose_no;

			// Totals for kensaku 2 and 3, keyed by the same text as Tsusan.key; it lives only for
			// this call.
			var hsTsusan = new Hashtable();

			last_no = prev_seq = -1;
			wins = loses = draws = 0;

			cmd.CommandText = sql;

			using (var reader = cmd.ExecuteReader())
			{
				while (reader.Read())
				{
					ms = 1;
					wk_taikai = reader[0].ToString();
					// Area totals: each query row gives tournament number (0), area (1), sequence
					// (2), a count (3) and a result code (4), all but the code parsed as integers.
					if (kensaku == 2)
					{
						if (season == 1 || season == 2 || season == 3 || season == 6 || season == 4 || season == 5
							|| season == 40 || season == 50)
						{
							int wk_tiku_no = int.Parse(reader[1].ToString());
							int wk_seq_no = int.Parse(reader[2].ToString());
							int wk_taikai_no = int.Parse(reader[0].ToString());
							wk_comment = reader[4].ToString();
							cnt = int.Parse(reader[3].ToString());

							string wk_gName_no;
							// Tournaments 1, 3, 6, 4, 5, 40 and 50 collapse to the area's
							// zero-sequence key, e.g. area 3 gives " 3 0"; any other number, such
							// as 2, keeps its sequence, e.g. " 3 2".
							switch (wk_taikai_no)
							{
								case 1:
								case 3:
								case 6:
								case 4:
								case 5:
								case 40:
								case 50:
									wk_gName_no = string.Format("{0,2}{1,2}", wk_tiku_no, 0);
									break;
								default:
									wk_gName_no = string.Format("{0,2}{1,2}", wk_tiku_no, wk_seq_no);
									break;
							}

							// Creates a zeroed entry the first time a key is seen; seq_no follows
							// the same rule as the key.
							if (!hsTsusan.ContainsKey(wk_gName_no))
							{
								var objData = new Tsusan
								{
									key = wk_gName_no,
									tiku_no = wk_tiku_no
								};
								switch (wk_taikai_no)
								{
									case 1:
									case 3:
									case 6:
									case 4:
									case 5:
									case 40:
									case 50:
										objData.seq_no = 0;
										break;
									default:
										objData.seq_no = wk_seq_no;
										break;
								}
								hsTsusan[wk_gName_no] = objData;
							}

							// Unboxes a copy of the struct; the increments below only reach the
							// table when the copy is stored back.
							var objSno = (Tsusan)hsTsusan[wk_gName_no];

							// The result code picks the counter: W, L, D, YW and YL add cnt to
							// win, lose, draw, ywin and ylose of the group for this tournament
							// number, and any other code adds nothing. Tournaments 40 and 50 match
							// none of these blocks, so for them only an empty entry is created.
							if (wk_taikai_no == 1)
							{
								if (wk_comment == "W")
								{
									objSno.hwin_cnt += cnt;
								}

								if (wk_comment == "L")
								{
									objSno.hlose_cnt += cnt;
								}

								if (wk_comment == "D")
								{
									objSno.hdraw_cnt += cnt;
								}

								if (wk_comment == "YW")
								{
									objSno.hywin_cnt += cnt;
								}

								if (wk_comment == "YL")
								{
									objSno.hylose_cnt += cnt;
								}
							}

							if (wk_taikai_no == 2)
							{
								if (wk_comment == "W")
								{
									objSno.nwin_cnt += cnt;
								}

								if (wk_comment == "L")
								{
									objSno.nlose_cnt += cnt;
								}

								if (wk_comment == "D")
								{
									objSno.ndraw_cnt += cnt;
								}

								if (wk_comment == "YW")
								{
									objSno.nywin_cnt += cnt;
								}

								if (wk_comment == "YL")
								{
									objSno.nylose_cnt += cnt;
								}
							}

							if (wk_taikai_no == 3)
							{
								if (wk_comment == "W")
								{
									objSno.jwin_cnt += cnt;
								}

								if (wk_comment == "L")
								{
									objSno.jlose_cnt += cnt;
								}

								if (wk_comment == "D")
								{
									objSno.jdraw_cnt += cnt;
								}

								if (wk_comment == "YW")
								{
									objSno.jywin_cnt += cnt;
								}

								if (wk_comment == "YL")
								{
									objSno.jylose_cnt += cnt;
								}
							}

							if (wk_taikai_no == 6)
							{
								if (wk_comment == "W")
								{
									objSno.kwin_cnt += cnt;
								}

								if (wk_comment == "L")
								{
									objSno.klose_cnt += cnt;
								}

								if (wk_comment == "D")
								{
									objSno.kdraw_cnt += cnt;
								}

								if (wk_comment == "YW")
								{
									objSno.kywin_cnt += cnt;
								}

								if (wk_comment == "YL")
								{
									objSno.kylose_cnt += cnt;
								}
							}

							if (wk_taikai_no == 4)
							{
								if (wk_comment == "W")
								{
									objSno.awin_cnt += cnt;
								}

								if (wk_comment == "L")
								{
									objSno.alose_cnt += cnt;
								}

								if (wk_comment == "D")
								{
									objSno.adraw_cnt += cnt;
								}

								if (wk_comment == "YW")
								{
									objSno.aywin_cnt += cnt;
								}

								if (wk_comment == "YL")
								{
									objSno.aylose_cnt += cnt;
								}
							}

							if (wk_taikai_no == 5)
							{
								if (wk_comment == "W")
								{
									objSno.swin_cnt += cnt;
								}

								if (wk_comment == "L")
								{
									objSno.slose_cnt += cnt;
								}

								if (wk_comment == "D")
								{
									objSno.sdraw_cnt += cnt;
								}

								if (wk_comment == "YW")
								{
									objSno.sywin_cnt += cnt;
								}

								if (wk_comment == "YL")
								{
									objSno.sylose_cnt += cnt;
								}
							}

							// Without this write-back the counts added above would be lost.
							hsTsusan[wk_gName_no] = objSno;

							// Tournament 2 rows with a sequence number are counted twice, once
							// under their own key and once under the area's zero-sequence key, so
							// that row holds the area total; e.g. 4 wins for " 3 2" also add 4 to
							// nwin_cnt of " 3 0".
							if (wk_taikai_no == 2 && wk_seq_no > 0)
							{
								wk_gName_no = string.Format("{0,2}{1,2}", wk_tiku_no, 0);

								if (!hsTsusan.ContainsKey(wk_gName_no))
								{
									var objData = new Tsusan
									{
										key = wk_gName_no,
										tiku_no = wk_tiku_no,
										seq_no = 0
									};
									hsTsusan[wk_gName_no] = objData;
								}

								var wk_objSno = (Tsusan)hsTsusan[wk_gName_no];

								if (wk_comment == "W")
								{
									wk_objSno.nwin_cnt += cnt;
								}

								if (wk_comment == "L")
								{
									wk_objSno.nlose_cnt += cnt;
								}

								if (wk_comment == "D")
								{
									wk_objSno.ndraw_cnt += cnt;
								}

								if (wk_comment == "YW")
								{
									wk_objSno.nywin_cnt += cnt;
								}

								if (wk_comment == "YL")
								{
									wk_objSno.nylose_cnt += cnt;
								}

								// Same copy-and-store-back rule as for the main entry.
								hsTsusan[wk_gName_no] = wk_objSno;
							}
						}
					}
					else if (kensaku == 3)
					{
						// Per-school totals: query columns are tournament number, school number,
						// count and result code. The key is the school number right-aligned to
						// width 4, e.g. 12 gives "  12"; the later match uses int.Parse, which
						// accepts the leading spaces.
						if (season == 1 || season == 2 || season == 3 || season == 6 || season == 4 || season == 5)
						{
							int wk_kind = int.Parse(reader[0].ToString());
							int wk_school_no = int.Parse(reader[1].ToString());
							cnt = int.Parse(reader[2].ToString());
							var wk_result = reader[3].ToString();

							var wk_sname_no = string.Format("{0,4}", wk_school_no);

							if (!hsTsusan.ContainsKey(wk_sname_no))
							{
								var objData = new Tsusan
								{
									key = wk_sname_no,
									hwin_cnt = 0,
									hlose_cnt = 0,
									hdraw_cnt = 0,
									hywin_cnt = 0,
									hylose_cnt = 0,
									hentry_cnt = 0,
									nwin_cnt = 0,
									nlose_cnt = 0,
									ndraw_cnt = 0,
									nywin_cnt = 0,
									nylose_cnt = 0,
									nentry_cnt = 0,
									kwin_cnt = 0,
									klose_cnt = 0,
									kdraw_cnt = 0,
									kywin_cnt = 0,
									kylose_cnt = 0,
									kentry_cnt = 0,
									jwin_cnt = 0,
									jlose_cnt = 0,
									jdraw_cnt = 0,
									jywin_cnt = 0,
									jylose_cnt = 0,
									jentry_cnt = 0,
									swin_cnt = 0,
									slose_cnt = 0,
									sdraw_cnt = 0,
									sywin_cnt = 0,
									sylose_cnt = 0,
									sentry_cnt = 0,
									awin_cnt = 0,
									alose_cnt = 0,
									adraw_cnt = 0,
									aywin_cnt = 0,
									aylose_cnt = 0,
									aentry_cnt = 0,
								};
								hsTsusan[wk_sname_no] = objData;
							}

							var objSno = (Tsusan)hsTsusan[wk_sname_no];

							// Same mapping as for area totals, with one extra code: E adds cnt to
							// the group's entry count.
							if (wk_kind == 1)
							{
								if (wk_result == "W")
								{
									objSno.hwin_cnt += cnt;
								}

								if (wk_result == "L")
								{
									objSno.hlose_cnt += cnt;
								}

								if (wk_result == "D")
								{
									objSno.hdraw_cnt += cnt;
								}

								if (wk_result == "YW")
								{
									objSno.hywin_cnt += cnt;
								}

								if (wk_result == "YL")
								{
									objSno.hylose_cnt += cnt;
								}

								if (wk_result == "E")
								{
									objSno.hentry_cnt += cnt;
								}
							}

							if (wk_kind == 2)
							{
								if (wk_result == "W")
								{
									objSno.nwin_cnt += cnt;
								}

								if (wk_result == "L")
								{
									objSno.nlose_cnt += cnt;
								}

								if (wk_result == "D")
								{
									objSno.ndraw_cnt += cnt;
								}

								if (wk_result == "YW")
								{
									objSno.nywin_cnt += cnt;
								}

								if (wk_result == "YL")
								{
									objSno.nylose_cnt += cnt;
								}

								if (wk_result == "E")
								{
									objSno.nentry_cnt += cnt;
								}
							}

							if (wk_kind == 3)
							{
								if (wk_result == "W")
								{
									objSno.jwin_cnt += cnt;
								}

								if (wk_result == "L")
								{
									objSno.jlose_cnt += cnt;
								}

								if (wk_result == "D")
								{
									objSno.jdraw_cnt += cnt;
								}

								if (wk_result == "YW")
								{
									objSno.jywin_cnt += cnt;
								}

								if (wk_result == "YL")
								{
									objSno.jylose_cnt += cnt;
								}

								if (wk_result == "E")
								{
									objSno.jentry_cnt += cnt;
								}
							}

							if (wk_kind == 6)
							{
								if (wk_result == "W")
								{
									objSno.kwin_cnt += cnt;
								}

								if (wk_result == "L")
								{
									objSno.klose_cnt += cnt;
								}

								if (wk_result == "D")
								{
									objSno.kdraw_cnt += cnt;
								}

								if (wk_result == "YW")
								{
									objSno.kywin_cnt += cnt;
								}

								if (wk_result == "YL")
								{
									objSno.kylose_cnt += cnt;
								}

								if (wk_result == "E")
								{
									objSno.kentry_cnt += cnt;
								}
							}

							if (wk_kind == 4)
							{
								if (wk_result == "W")
								{
									objSno.awin_cnt += cnt;
								}

								if (wk_result == "L")
								{
									objSno.alose_cnt += cnt;
								}

								if (wk_result == "D")
								{
									objSno.adraw_cnt += cnt;
								}

								if (wk_result == "YW")
								{
									objSno.aywin_cnt += cnt;
								}

								if (wk_result == "YL")
								{
									objSno.aylose_cnt += cnt;
								}

								if (wk_result == "E")
								{
									objSno.aentry_cnt += cnt;
								}
							}

							if (wk_kind == 5)
							{
								if (wk_result == "W")
								{
									objSno.swin_cnt += cnt;
								}

								if (wk_result == "L")
								{
									objSno.slose_cnt += cnt;
								}

								if (wk_result == "D")
								{
									objSno.sdraw_cnt += cnt;
								}

								if (wk_result == "YW")
								{
									objSno.sywin_cnt += cnt;
								}

								if (wk_result == "YL")
								{
									objSno.sylose_cnt += cnt;
								}

								if (wk_result == "E")
								{
									objSno.sentry_cnt += cnt;
								}
							}

							hsTsusan[wk_sname_no] = objSno;
						}
						else if (season == 0)
						{
							// Season 0 writes straight into the grid instead of hsTsusan: query
							// column 0 is the school number, and hsSno turns it into the row
							// SetGakkoubetuGrid made for that school.
							int wk_school_no = int.Parse(wk_taikai);
							cnt = int.Parse(reader[1].ToString());
							wk_comment = reader[2].ToString();
							int l = 0;

							var chk_seq = int.Parse(hsSno[wk_school_no.ToString()].ToString());

							// W, L and D add cnt to the running value in columns 4, 5 and 6 of
							// that row; e.g. 2 already in column 4 plus cnt 3 stores 5.
							switch (wk_comment)
							{
								case "W":
									l = 4;
									cnt += int.Parse(grid1[l, chk_seq].Value.ToString());
									break;
								case "L":
									l = 5;
									cnt += int.Parse(grid1[l, chk_seq].Value.ToString());
									break;
								case "D":
									l = 6;
									cnt += int.Parse(grid1[l, chk_seq].Value.ToString());
									break;
							}

							// Column 8 is rewritten with the school number as it came from the
							// query.
							grid1[8, chk_seq].Value = wk_taikai;
							grid1[l, chk_seq].Value = cnt;

							index = 1;
						}
					}
					else if (kensaku == 4)
					{
						// Rows prepared by SetHoshitoriGrid: query column 0 selects the counter
						// group, column 2 is matched against grid column 7, column 3 is the count
						// and column 4 the result code.
						var wk_school_no2 = int.Parse(reader[0].ToString());
						int.Parse(reader[1].ToString());
						var wk_school_no3 = int.Parse(reader[2].ToString());
						cnt = int.Parse(reader[3].ToString());
						wk_comment = reader[4].ToString();

						int l = 0;
						// Every row whose column 7 equals the query's number is updated, so equal
						// values in column 7 are all counted.
						for (int j = 0; j < grid1.RowCount - 1; j++)
						{
							int wk_no = (int)grid1[7, j].Value;

							// When query column 0 is 1, W, L and D go to columns 11 to 13 and
							// again to 14 to 16 (l + 3); otherwise to 8 to 10 and again to 14 to
							// 16 (l + 6). Columns 14 to 16 thus hold the sum of both groups.
							if (wk_school_no2 == 1)
							{
								if (wk_school_no3 == wk_no)
								{
									switch (wk_comment)
									{
										case "W":
											l = 11;
											break;
										case "L":
											l = 12;
											break;
										case "D":
											l = 13;
											break;
									}
									grid1[l, j].Value = (int)grid1[l, j].Value + cnt;

									if (wk_comment == "W" || wk_comment == "L" || wk_comment == "D")
									{
										grid1[l + 3, j].Value = (int)grid1[l + 3, j].Value + cnt;
									}
								}
							}
							else
							{
								if (wk_school_no3 == wk_no)
								{
									switch (wk_comment)
									{
										case "W":
											l = 8;
											break;
										case "L":
											l = 9;
											break;
										case "D":
											l = 10;
											break;
									}
									grid1[l, j].Value = (int)grid1[l, j].Value + cnt;

									if (wk_comment == "W" || wk_comment == "L" || wk_comment == "D")
									{
										grid1[l + 6, j].Value = (int)grid1[l + 6, j].Value + cnt;
									}
								}
							}
						}
					}
					else if (kensaku == 6)
					{
						// One row per record; the loop copies the first col columns of the query.
						grid1.RowCount++;

						for (int i2 = 0; i2 < col; i2++)
						{
							str = reader[i2].ToString();

							// In columns 2 and 3 a zero is shown as blank and any other value is
							// right-aligned to width 2, e.g. "5" becomes " 5".
							if (i2 == 2 || i2 == 3)
							{
								if (str == "0")
								{
									str = string.Empty;
								}
							}

							if (i2 == 2 || i2 == 3)
							{
								grid1[i2, index].Value = string.Format("{0,2}", str);
							}
							else
							{
								grid1[i2, index].Value = str;
							}

							grid1.Columns[i2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

							if (i2 == 0)
							{
								// The name cell turns pink when query column 6 is "廃校" or "廃部", or
								// when column 7 is at least 90; column 7 must be an integer
								// because it is parsed. The check sits in the i2 == 0 pass, so it
								// runs once per row.
								var wk_gakkou_kouhyou = int.Parse(reader[7].ToString());
								if (reader[6].ToString() == "廃校" ||
									reader[6].ToString() == "廃部" ||
									wk_gakkou_kouhyou >= 90)
								{
									grid1[0, index].Style.BackColor = System.Drawing.Color.LightPink;
								}
							}
						}

						index++;
					}
					else if (kensaku == 7)
					{
						// The remark combines three parts joined with "、": query column 6 followed
						// by "予選", a local label, and query column 7. When column 7 contains
						// "コールド" it is attached to the local label without a separator. For
						// example, column 6 "A" and column 7 "B" give "A予選、B".
						var wk_local_hyoji = string.Empty;
						var wk_local_taiikai = string.Empty;
						var str3 = reader[7].ToString();
						wk_comment = reader[6].ToString();
						reader[10].ToString();

						if (wk_comment != string.Empty)
						{
							wk_comment += "予選";
						}

						grid1.RowCount++;

						// Query columns 0 to 6 map one-to-one to grid columns 0 to 6.
						for (int l = 0; l < 7; l++)
						{
							str = reader[l].ToString();

							if (l == 0)
							{
								// Column 0 is right-aligned to width 3, e.g. "7" becomes "  7".
								grid1[l, index].Value = string.Format("{0,3}", str);
							}
							else if (l == 4)
							{
								// A score of the form "a-b" is reshaped into fixed widths, e.g.
								// "12-3" becomes " 12 -  3"; a value without exactly one hyphen is
								// shown unchanged.
								string[] strTmp = str.Split('-');

								if (strTmp.Length == 2)
								{
									grid1[l, index].Value = string.Format("{0,3} - {1,2}", strTmp[0], strTmp[1]);
								}
								else
								{
									grid1[l, index].Value = str;
								}
							}
							else
							{
								grid1[l, index].Value = str;
							}

							if (l == 6)
							{
								// Column 6 is replaced only when some part is non-empty; otherwise
								// it keeps the raw query value written just above.
								if (wk_local_hyoji != string.Empty || str3 != string.Empty || wk_comment != string.Empty)
								{
									if (str3 != string.Empty)
									{
										if (wk_comment != string.Empty)
										{
											if (wk_local_hyoji != string.Empty)
											{
												if (str3.Contains("コールド"))
												{
													wk_local_taiikai = wk_comment + "、" + wk_local_hyoji + str3;
												}
												else
												{
													wk_local_taiikai = wk_comment + "、" + wk_local_hyoji + "、" + str3;
												}
											}
											else
											{
												wk_local_taiikai = wk_comment + "、" + str3;
											}
										}
										else
										{
											if (wk_local_hyoji != string.Empty)
											{
												if (str3.Contains("コールド"))
												{
													wk_local_taiikai = wk_local_hyoji + str3;
												}
												else
												{
													wk_local_taiikai = wk_local_hyoji + "、" + str3;
												}
											}
											else
											{
												wk_local_taiikai = str3;
											}
										}
									}
									else
									{
										if (wk_comment != string.Empty)
										{
											if (wk_local_hyoji != string.Empty)
											{
												wk_local_taiikai = wk_comment + "、" + wk_local_hyoji;
											}
											else
											{
												wk_local_taiikai = wk_comment;
											}
										}
										else
										{
											wk_local_taiikai = wk_local_hyoji;
										}
									}

									grid1[l, index].Value = wk_local_taiikai;
								}
							}

							// Columns 0 to 5 are centred and the remark column left-aligned.
							if (l < 6)
							{
								grid1.Columns[l].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							}
							else
							{
								grid1.Columns[l].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
							}
						}

						//１回戦敗退者数
						if (int.Parse(reader[9].ToString()) > 0)
						{
							// Query column 9 must be an integer; any value above zero tints grid
							// column 3.
							grid1[3, index].Style.BackColor = System.Drawing.Color.LightPink;
						}

						++index;
					}
					else if (kensaku <= 1)
					{
						// Game lists for seasons 1, 2, 3 and 6: query columns 8 and 10 are
						// compared with the selected area's text, 13 and 14 with the selected
						// school's number, and column 12 is a code that steers the tally.
						if (season == 1 || season == 2 || season == 3 || season == 6)
						{
							grid1.RowCount++;

							for (int l = 0; l < col; l++)
							{
								str = reader[l].ToString();

								if (l == 0)
								{
									grid1[l, index].Value = string.Format("{0,3}", str);
								}
								else if (l == 3)
								{
									string[] strTmp = str.Split('-');

									if (strTmp.Length == 2)
									{
										// Score reshaped as " 3 -  2"; here the first part is
										// width 2, not 3 as in the other lists.
										grid1[l, index].Value = string.Format("{0,2} - {1,2}", strTmp[0], strTmp[1]);
									}
									else
									{
										grid1[l, index].Value = str;
									}
								}
								else
								{
									grid1[l, index].Value = str;
								}

								if (l < 5)
								{
									grid1.Columns[l].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
								}
								else
								{
									grid1.Columns[l].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
								}

								// With a school selected, its number in query column 13 marks grid
								// column 2 and in column 14 marks grid column 4; otherwise the
								// selected area's text in query column 8 or 10 marks column 2 or
								// 4. The (string) casts throw if the stored value is not a string.
								if (selKoumei > 0)
								{
									if ((l == 13 || l == 14) && (string)hsSno[selKoumei.ToString()] == str)
									{
										if (l == 13)
										{
											grid1[l - 11, index].Style.BackColor = System.Drawing.Color.Yellow;
										}
										else if (l == 14)
										{
											grid1[l - 10, index].Style.BackColor = System.Drawing.Color.Yellow;
										}
									}
								}
								else
								{
									if (l == 8 || l == 10)
									{
										if ((string)hsTiku[selTiku.ToString()] == str)
										{
											grid1[l - 6, index].Style.BackColor = System.Drawing.Color.Yellow;
										}
									}
								}
							}

							// A missing key gives null from the Hashtable, which never equals the
							// query text, so nothing is counted for that side.
							var wk_tiku = (string)hsTiku[selTiku.ToString()];
							var wk_lose = (string)hsSno[selKoumei.ToString()];

							var wk_hint = reader[12].ToString();

							// Codes 1, 5 and 6 add a draw whichever side is selected, and code 3
							// adds nothing. Any other row adds a win when the selection is on the
							// winning side and a loss when it is on the losing side, so a game
							// between two schools of the selected area adds one of each.
							if (wk_hint == "1" ||
								wk_hint == "5" ||
								wk_hint == "6")
							{
								draws++;
							}
							else
							{
								if (selKoumei > 0)
								{
									if (wk_lose == reader[13].ToString() && wk_hint != "3")
									{
										wins++;
									}

									if (wk_lose == reader[14].ToString() && wk_hint != "3")
									{
										loses++;
									}
								}
								else
								{
									if (wk_tiku == reader[8].ToString() && wk_hint != "3")
									{
										wins++;
									}
									if (wk_tiku == reader[10].ToString() && wk_hint != "3")
									{
										loses++;
									}
								}
							}

							index++;
						}
						else if (season == 4 || season == 5 || season == 40 || season == 50)
						{
							// Seasons 4, 5, 40 and 50; only 40 and 50 read the progress code from
							// query column 17, and "R" there keeps the row out of the tally.
							string wk_keika = "";

							if (season == 40 || season == 50)
							{
								wk_keika = reader[17].ToString();
							}

							grid1.RowCount++;

							for (int i2 = 0; i2 < 6; i2++)
							{
								str = reader[i2].ToString();
								if (i2 < 5)
								{
									grid1.Columns[i2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
								}
								else
								{
									grid1.Columns[i2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
								}

								if (i2 == 3)
								{
									string[] strTmp = str.Split('-');

									if (strTmp.Length == 2)
									{
										grid1[i2, index].Value = string.Format("{0,2} - {1,2}", strTmp[0], strTmp[1]);
									}
									else
									{
										grid1[i2, index].Value = str;
									}
								}
								else
								{
									grid1[i2, index].Value = str;
								}
							}
							// Grid columns 6 to 8 take query columns 15, 16 and 6.
							grid1[6, index].Value = reader[15].ToString();
							grid1[7, index].Value = reader[16].ToString();
							grid1[8, index].Value = reader[6].ToString();

							// Winner numbers come from query columns 9 and 11 and loser numbers
							// from 10 and 12; an empty value stays -1, so it does not match a
							// positive school number.
							int seq2 = -1;
							int win_sno1 = seq2;
							int win_sno2 = seq2;
							int lose_sno1 = seq2;
							int lose_sno2 = seq2;
							if (reader[9].ToString() != string.Empty)
							{
								win_sno1 = int.Parse(reader[9].ToString());
							}
							if (reader[11].ToString() != string.Empty)
							{
								win_sno2 = int.Parse(reader[11].ToString());
							}
							if (reader[10].ToString() != string.Empty)
							{
								lose_sno1 = int.Parse(reader[10].ToString());
							}
							if (reader[12].ToString() != string.Empty)
							{
								lose_sno2 = int.Parse(reader[12].ToString());
							}
							// Scores in columns 7 and 8 decide between a decision and a draw: a
							// higher first score is a decision, anything else a draw. E.g. 5 and 3
							// count a win for the winner side and a loss for the loser side, 2 and
							// 2 a draw. With column 7 empty both become -1 and the game counts as
							// decided.
							if (reader[7].ToString() != string.Empty)
							{
								wk_win_no = int.Parse(reader[7].ToString());
								wk_lose_no = int.Parse(reader[8].ToString());
							}
							else
							{
								wk_win_no = -1;
								wk_lose_no = wk_win_no;
							}

							if (selKoumei > 0)
							{
								// The selected school's number is parsed from hsSno and compared
								// with both winner and both loser columns; the matching side is
								// highlighted in column 2 or 4 even when an "R" row is not
								// tallied.
								int hoshitori_no = int.Parse((string)hsSno[selKoumei.ToString()]);

								if (hoshitori_no == win_sno1 || hoshitori_no == win_sno2)
								{
									if (wk_keika != "R")
									{
										if (wk_win_no > wk_lose_no || wk_win_no == -1)
										{
											wins++;
										}
										else
										{
											draws++;
										}
									}

									grid1[2, index].Style.BackColor = System.Drawing.Color.Yellow;
								}
								if (hoshitori_no == lose_sno1 || hoshitori_no == lose_sno2)
								{
									if (wk_keika != "R")
									{
										if (wk_win_no > wk_lose_no || wk_win_no == -1)
										{
											loses++;
										}
										else
										{
											draws++;
										}
									}

									grid1[4, index].Style.BackColor = System.Drawing.Color.Yellow;
								}
							}
							else if (selTiku.ToString() == reader[13].ToString())
							{
								// Area mode: the selected area is on the winning side when query
								// column 13 equals selTiku; if column 14 equals it as well, both
								// teams are from the area and a loss is added too.
								if (wk_keika != "R")
								{
									if (wk_win_no > wk_lose_no || wk_win_no == -1)
									{
										wins++;
									}
									else
									{
										draws++;
									}

									if (selTiku.ToString() == reader[14].ToString())
									{
										loses++;
									}
								}

								// Area highlighting is only done for kensaku 0.
								if (kensaku == 0)
								{
									grid1[2, index].Style.BackColor = System.Drawing.Color.Yellow;
								}
							}
							else
							{
								// Rows without the area on the winning side are counted from the
								// losing side.
								if (wk_keika != "R")
								{
									if (wk_win_no > wk_lose_no || wk_win_no == -1)
									{
										loses++;
									}
									else
									{
										draws++;
									}
								}

								if (kensaku == 0)
								{
									grid1[4, index].Style.BackColor = System.Drawing.Color.Yellow;
								}
							}

							index++;
						}
						else if (season == 0)
						{
							// Season 0 lists: query columns 0 to 5 fill grid columns 0 to 5,
							// columns 6 and 7 build remarks, and 8, 9 and 19 are copied to grid
							// columns 7, 8 and 9, which are hidden at the end. Column 0 must be a
							// tournament number because it is parsed further down.
							wk_taikai = reader[0].ToString();
							grid1.RowCount++;

							for (int i2 = 0; i2 < 20; i2++)
							{
								if (i2 == 8 || i2 == 9 || i2 == 19)
								{
									// Each copy moves one column left, except 19, whose shifted
									// index 18 is redirected to 9: query 8 goes to grid 7, 9 to 8
									// and 19 to 9.
									var id = i2 - 1;
									if (id == 18)
									{
										id = 9;
									}
									grid1[id, index].Value = reader[i2].ToString();
								}
								else if (i2 < 6)
								{
									str = reader[i2].ToString();
									grid1.Columns[i2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

									if (i2 == 0)
									{
										grid1[i2, index].Value = string.Format("{0,3}", str);
									}
									else if (i2 == 4)
									{
										string[] strTmp = str.Split('-');

										if (strTmp.Length == 2)
										{
											grid1[i2, index].Value = string.Format("{0,3} - {1,2}", strTmp[0], strTmp[1]);
										}
										else
										{
											grid1[i2, index].Value = str;
										}
									}
									else
									{
										grid1[i2, index].Value = str;
									}
								}
								else if (i2 == 6 || i2 == 7)
								{
									var strTmp = string.Empty;
									// When query column 7 is set it is a key into hsLocalTiku; the
									// name found there is followed by "予選" and, if column 6 has
									// text, by "、" and that text, so name "A" and comment "B" give
									// "A予選、B". A missing key yields null, leaving just "予選". Grid
									// columns 6 and 7 both receive this text; without a key each
									// takes its own query column.
									wk_comment = reader[6].ToString();
									var wk_local_hyoji = reader[7].ToString();
									reader[21].ToString();

									if (wk_local_hyoji != string.Empty)
									{
										if (wk_comment != string.Empty)
										{
											str = (string)hsLocalTiku[wk_local_hyoji] + "予選、";
											if (wk_comment.Contains("コールド"))
											{
												str = str + strTmp + wk_comment;
											}
											else
											{
												str += wk_comment;
												if (strTmp != string.Empty)
												{
													str = str + "、" + strTmp;
												}
											}
										}
										else
										{
											str = (string)hsLocalTiku[wk_local_hyoji] + "予選";
											if (strTmp != string.Empty)
											{
												str = str + "、" + strTmp;
											}
										}
									}
									else
									{
										str = strTmp + reader[i2].ToString();
									}
									grid1[i2, index].Value = str;

									grid1.Columns[i2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
								}
							}

							// Participant numbers: winners from query columns 12, 14 and 16,
							// losers from 13, 15 and 17, each -1 when empty; column 18 is a kind
							// code and column 20 the progress code.
							int hoshitori_kind = 0;
							int seq = -1;
							int win_no1 = seq;
							int win_no2 = seq;
							int win_no3 = seq;
							int lose_no1 = seq;
							int lose_no2 = seq;
							int lose_no3 = seq;
							var hwk_win = reader[10].ToString();
							var hwk_lose = reader[11].ToString();
							var hwk_win_no1 = reader[12].ToString();
							var hwk_lose_no1 = reader[13].ToString();
							var hwk_win_no2 = reader[14].ToString();
							var hwk_lose_no2 = reader[15].ToString();
							var hwk_win_no3 = reader[16].ToString();
							var hwk_lose_no3 = reader[17].ToString();
							var hwk_kind = reader[18].ToString();
							var wk_keika = reader[20].ToString();
							if (hwk_win_no1 != string.Empty)
							{
								win_no1 = int.Parse(hwk_win_no1);
							}
							if (hwk_win_no2 != string.Empty)
							{
								win_no2 = int.Parse(hwk_win_no2);
							}
							if (hwk_win_no3 != string.Empty)
							{
								win_no3 = int.Parse(hwk_win_no3);
							}
							if (hwk_lose_no1 != string.Empty)
							{
								lose_no1 = int.Parse(hwk_lose_no1);
							}
							if (hwk_lose_no2 != string.Empty)
							{
								lose_no2 = int.Parse(hwk_lose_no2);
							}
							if (hwk_lose_no3 != string.Empty)
							{
								lose_no3 = int.Parse(hwk_lose_no3);
							}
							if (hwk_kind != string.Empty)
							{
								hoshitori_kind = int.Parse(hwk_kind);
							}
							// Scores from columns 10 and 11 follow the seasons 4 and 5 rule: a
							// higher first score or no score (-1) is a decision, otherwise a draw.
							if (hwk_win != string.Empty)
							{
								wk_win_no = int.Parse(hwk_win);
								wk_lose_no = int.Parse(hwk_lose);
							}
							else
							{
								wk_win_no = -1;
								wk_lose_no = wk_win_no;
							}

							// no is the selected school's number, or 0 when none is selected; it
							// is remembered as last_no for the next row.
							int no = 0;
							if (selKoumei > 0)
							{
								no = int.Parse((string)hsSno[selKoumei.ToString()]);
							}
							int wk_last_no = no;

							if (no != 0)
							{
								// Grid column 3 or 5 is highlighted even for "R" rows.
								if (no == win_no1 || no == win_no2 || no == win_no3)
								{
									grid1[3, index].Style.BackColor = System.Drawing.Color.Yellow;
								}
								if (no == lose_no1 || no == lose_no2 || no == lose_no3)
								{
									grid1[5, index].Style.BackColor = System.Drawing.Color.Yellow;
								}

								// Kind 8 always adds a win, 9 a loss and 7 nothing. Otherwise a
								// decided game, or any kind 6 game whatever the score, adds a win
								// or loss by the side the school is on, and an undecided one a
								// draw; scores 4 and 4 give a draw with kind 0 but a win or loss
								// with kind 6.
								if (wk_keika != "R")
								{
									if (hoshitori_kind == 8)
									{
										wins++;
									}
									else if (hoshitori_kind == 9)
									{
										loses++;
									}
									else if (hoshitori_kind != 7)
									{
										if (wk_win_no > wk_lose_no || wk_win_no == -1 || hoshitori_kind == 6)
										{
											if (no == win_no1 || no == win_no2 || no == win_no3)
											{
												wins++;
											}
											if (no == lose_no1 || no == lose_no2 || no == lose_no3)
											{
												loses++;
											}
										}
										else
										{
											draws++;
										}
									}
								}
							}
							else if (wk_keika != "R")
							{
								// Without a selected school only kinds 8 and 9 and undecided games
								// are tallied, since there is no side to credit for a decided one.
								if (hoshitori_kind == 8)
								{
									wins++;
								}
								else if (hoshitori_kind == 9)
								{
									loses++;
								}
								else if (hoshitori_kind != 7 && wk_win_no <= wk_lose_no && wk_win_no != -1 && hoshitori_kind != 6)
								{
									draws++;
								}
							}

							// When last is set, consecutive rows of the same tournament that
							// involve the remembered school collapse to the latest: the previous
							// row is removed and index is not advanced, so the current data moves
							// into its slot and the next record fills the blank trailing row.
							// prev_seq and last_no stay as they were, and the removed row's counts
							// remain in the tally.
							if (last && prev_seq == int.Parse(wk_taikai))
							{
								if (last_no == win_no1 || last_no == win_no2 || last_no == win_no3
									|| last_no == lose_no1 || last_no == lose_no2 || last_no == lose_no3)
								{
									grid1.Rows.RemoveAt(index - 1);
									continue;
								}
							}

							prev_seq = int.Parse(wk_taikai);
							last_no = wk_last_no;

							index++;
						}
						else if (season == 99)
						{
							// Season 99: query columns 1 and 3 are skipped, so wk_col packs the
							// rest: 0 to grid 0, 2 to 1, 4 to 2, 5 to 3, 6 to 4, 7 to 5, 8 to 6
							// and so on up to 15 to 13. Column 19 is a kind code that chooses the
							// title prefix and remark rule.
							int wk_col = 0;
							string wk_comment2, wk_local;
							int wk_kind = int.Parse(reader[19].ToString());

							grid1.RowCount++;

							for (int i2 = 0; i2 < col; i2++)
							{
								if (i2 == 1 || i2 == 3)
								{
									continue;
								}

								str = reader[i2].ToString();

								if (i2 == 6)
								{
									string[] strTmp = str.Split('-');

									if (strTmp.Length == 2)
									{
										grid1[wk_col, index].Value = string.Format("{0,3} - {1,2}", strTmp[0], strTmp[1]);
									}
									else
									{
										grid1[wk_col, index].Value = str;
									}
								}
								else
								{
									// For kinds outside the listed set, the title from query
									// column 2 is prefixed with the number from column 11, e.g. 45
									// and "X" give "第45回X".
									if (i2 == 2 && wk_kind != 4 && wk_kind != 5 && wk_kind != 40 && wk_kind != 50
										&& wk_kind != 32 && wk_kind != 33 && wk_kind != 34 && wk_kind != 35
										&& wk_kind != 62 && wk_kind != 63 && wk_kind != 21 && wk_kind != 11)
									{
										str = "第" + reader[11].ToString() + "回" + str;
									}
									grid1[wk_col, index].Value = str;
								}

								grid1.Columns[wk_col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
								wk_col++;

								// At query columns 8 and 15 grid column 6 is rewritten with the
								// remark: for kinds 0 and 21 with a local key in column 15, the
								// hsLocalTiku name plus "予選" and column 8, joined as in season 0;
								// otherwise just column 8.
								if (i2 == 8 || i2 == 15)
								{
									var strTmp = string.Empty;
									wk_comment2 = reader[8].ToString();
									wk_local = reader[15].ToString();
									reader[16].ToString();

									if (wk_local != string.Empty && (wk_kind == 0 || wk_kind == 21))
									{
										if (wk_comment2 != string.Empty)
										{
											str = (string)hsLocalTiku[wk_local] + "予選、";
											if (wk_comment2.Contains("コールド"))
											{
												str = str + strTmp + wk_comment2;
											}
											else
											{
												str += wk_comment2;
												if (strTmp != string.Empty)
												{
													str = str + "、" + strTmp;
												}
											}
										}
										else
										{
											str = (string)hsLocalTiku[wk_local] + "予選";
											if (strTmp != string.Empty)
											{
												str = str + "、" + strTmp;
											}
										}
									}
									else
									{
										str = strTmp + reader[8].ToString();
									}

									grid1[6, index].Value = str;
									grid1.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
								}

								// At query columns 9 to 14 str is still the raw value, so a match
								// with the selected school in 9, 11 or 13 marks grid column 3 and
								// in 10, 12 or 14 grid column 5.
								if (selKoumei > 0 && i2 >= 9 && (string)hsSno[selKoumei.ToString()] == str)
								{
									if (i2 == 9 || i2 == 11 || i2 == 13)
									{
										grid1[3, index].Style.BackColor = System.Drawing.Color.Yellow;
									}
									else if (i2 == 10 || i2 == 12 || i2 == 14)
									{
										grid1[5, index].Style.BackColor = System.Drawing.Color.Yellow;
									}
								}
							}

							index++;
						}
					}
					else if (kensaku == 5)
					{
						// Plain list: every query column is copied and centred, and column 0 is
						// right-aligned to width 3.
						grid1.RowCount++;

						for (int i2 = 0; i2 < col; i2++)
						{
							str = reader[i2].ToString();
							grid1[i2, index].Value = str;

							grid1.Columns[i2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

							if (i2 == 0)
							{
								grid1[i2, index].Value = string.Format("{0,3}", str);
							}
							else
							{
								grid1[i2, index].Value = str;
							}
						}

						index++;
					}
					else
					{
						// Remaining kensaku values: plain copy with the same area highlighting as
						// the season 1 list, query column 8 or 10 marking grid column 2 or 4.
						grid1.RowCount++;

						for (int i2 = 0; i2 < col; i2++)
						{
							str = reader[i2].ToString();
							grid1[i2, index].Value = str;

							if (i2 < 5)
							{
								grid1.Columns[i2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
							}
							else
							{
								grid1.Columns[i2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
							}

							if (i2 == 8 || i2 == 10)
							{
								if ((string)hsTiku[selTiku.ToString()] == str)
								{
									grid1[i2 - 6, index].Style.BackColor = System.Drawing.Color.Yellow;
								}
							}
						}

						index++;
					}
				}

				// The tally reaches the label only for kensaku 0 outside seasons 0 and 99, or for
				// season 0 with a school selected; 5, 2 and 1 read "5勝2敗1分". All other cases clear
				// it.
				if ((season != 99 && season != 0 && kensaku == 0) ||
					(season == 0 && selKoumei > 0))
				{
					lbl.Text = string.Format("{0}勝{1}敗{2}分", wins, loses, draws);
				}
				else
				{
					lbl.Text = string.Empty;
				}

				// Second pass for area totals: each row first gets zero records and rates, then
				// the Tsusan whose key equals the row's key overwrites them. Rates are wins over
				// wins plus losses with draws ignored, so 7 wins, 3 losses and 2 draws show
				// "0.700"; a row without decided games keeps "0.000".
				if (kensaku == 2)
				{
					if (season == 1 || season == 2)
					{
						for (int i2 = 0; i2 < grid1.RowCount - 1; i2++)
						{
							grid1[1, i2].Value = string.Format("{0,3}勝{1,3}敗{2,2}分", 0, 0, 0);
							grid1[3, i2].Value = string.Format("{0,3}勝{1,3}敗{2,2}分", 0, 0, 0);
							grid1[5, i2].Value = string.Format("{0,3}勝{1,3}敗{2,2}分", 0, 0, 0);
							grid1[7, i2].Value = string.Format("{0,2}-{1,2}", 0, 0);
							grid1[8, i2].Value = string.Format("{0,2}-{1,2}", 0, 0);
							grid1[2, i2].Value = string.Format("{0:F3}", 0.0);
							grid1[4, i2].Value = string.Format("{0:F3}", 0.0);
							grid1[6, i2].Value = string.Format("{0:F3}", 0.0);

							foreach (Tsusan obj in hsTsusan.Values)
							{
								if (obj.key == (string)grid1[9, i2].Value)
								{
									// Column 1 takes the n group, 3 the h group and 5 their sum;
									// columns 7 and 8 pair the ywin and ylose counts as "n-h".
									grid1[1, i2].Value
									= string.Format("{0,3}勝{1,3}敗{2,2}分",
													obj.nwin_cnt,
													obj.nlose_cnt,
													obj.ndraw_cnt);

									grid1[3, i2].Value
									= string.Format("{0,3}勝{1,3}敗{2,2}分",
													obj.hwin_cnt,
													obj.hlose_cnt,
													obj.hdraw_cnt);

									grid1[5, i2].Value
									= string.Format("{0,3}勝{1,3}敗{2,2}分",
													obj.nwin_cnt + obj.hwin_cnt,
													obj.nlose_cnt + obj.hlose_cnt,
													obj.ndraw_cnt + obj.hdraw_cnt);

									grid1[7, i2].Value
									= string.Format("{0,2}-{1,2}",
													obj.nywin_cnt,
													obj.hywin_cnt);

									grid1[8, i2].Value
									= string.Format("{0,2}-{1,2}",
													obj.nylose_cnt,
													obj.hylose_cnt);

									if ((obj.nwin_cnt + obj.nlose_cnt) > 0)
									{
										grid1[2, i2].Value
										= string.Format("{0:F3}",
														(double)obj.nwin_cnt
														/ (double)(obj.nwin_cnt + obj.nlose_cnt));
									}

									if ((obj.hwin_cnt + obj.hlose_cnt) > 0)
									{
										grid1[4, i2].Value
										= string.Format("{0:F3}",
														(double)obj.hwin_cnt
														/ (double)(obj.hwin_cnt + obj.hlose_cnt));
									}

									if ((obj.nwin_cnt + obj.nlose_cnt
										+ obj.hwin_cnt + obj.hlose_cnt) > 0)
									{
										grid1[6, i2].Value
										= string.Format("{0:F3}",
														(double)(obj.nwin_cnt + obj.hwin_cnt)
														/ (double)(obj.nwin_cnt + obj.nlose_cnt
														+ obj.hwin_cnt + obj.hlose_cnt));
									}
									// Keys are unique in the Hashtable, so the search stops at the
									// first match.
									break;
								}
							}
						}
					}
					else if (season == 3 || season == 6)
					{
						for (int i2 = 0; i2 < grid1.RowCount - 1; i2++)
						{
							grid1[1, i2].Value
							= string.Format("{0,3}勝{1,3}敗{2,2}分",
											0,
											0,
											0);

							grid1[3, i2].Value
							= string.Format("{0,2}-{1,2}",
											0,
											0);

							grid1[2, i2].Value
							= string.Format("{0:F3}",
											0.0);

							foreach (Tsusan obj in hsTsusan.Values)
							{
								if (obj.key == (string)grid1[4, i2].Value)
								{
									// Season 3 shows the j group, season 6 the k group.
									if (season == 3)
									{
										grid1[1, i2].Value
										= string.Format("{0,3}勝{1,3}敗{2,2}分",
														 obj.jwin_cnt,
														 obj.jlose_cnt,
														 obj.jdraw_cnt);

										grid1[3, i2].Value
										= string.Format("{0,2}-{1,2}",
														 obj.jywin_cnt,
														 obj.jylose_cnt);

										if ((obj.jwin_cnt + obj.jlose_cnt) > 0)
										{
											grid1[2, i2].Value
											= string.Format("{0:F3}",
															(double)obj.jwin_cnt
															/ (double)(obj.jwin_cnt + obj.jlose_cnt));
										}
									}
									else if (season == 6)
									{
										grid1[1, i2].Value
										= string.Format("{0,3}勝{1,3}敗{2,2}分",
														 obj.kwin_cnt,
														 obj.klose_cnt,
														 obj.kdraw_cnt);

										grid1[3, i2].Value
										= string.Format("{0,2}-{1,2}",
														 obj.kywin_cnt,
														 obj.kylose_cnt);

										if ((obj.kwin_cnt + obj.klose_cnt) > 0)
										{
											grid1[2, i2].Value
											= string.Format("{0:F3}",
															(double)obj.kwin_cnt
															/ (double)(obj.kwin_cnt + obj.klose_cnt));
										}
									}
									break;
								}
							}
						}
					}

					// A separate if rather than else-if; for seasons 4 and 5 column 1 takes the s
					// group and 3 the a group, with width-4 counts.
					if (season == 4 || season == 5)
					{
						for (int i2 = 0; i2 < grid1.RowCount - 1; i2++)
						{
							grid1[1, i2].Value = string.Format("{0,4}勝{1,4}敗{2,2}分", 0, 0, 0);
							grid1[3, i2].Value = string.Format("{0,4}勝{1,4}敗{2,2}分", 0, 0, 0);
							grid1[5, i2].Value = string.Format("{0,4}勝{1,4}敗{2,2}分", 0, 0, 0);
							grid1[7, i2].Value = string.Format("{0,2}-{1,2}", 0, 0);
							grid1[8, i2].Value = string.Format("{0,2}-{1,2}", 0, 0);
							grid1[2, i2].Value = string.Format("{0:F3}", 0.0);
							grid1[4, i2].Value = string.Format("{0:F3}", 0.0);
							grid1[6, i2].Value = string.Format("{0:F3}", 0.0);

							foreach (Tsusan obj in hsTsusan.Values)
							{
								if (obj.key == (string)grid1[9, i2].Value)
								{
									grid1[1, i2].Value
									= string.Format("{0,4}勝{1,4}敗{2,2}分",
													obj.swin_cnt,
													obj.slose_cnt,
													obj.sdraw_cnt);

									grid1[3, i2].Value
									= string.Format("{0,4}勝{1,4}敗{2,2}分",
													obj.awin_cnt,
													obj.alose_cnt,
													obj.adraw_cnt);

									grid1[5, i2].Value
									= string.Format("{0,4}勝{1,4}敗{2,2}分",
													obj.swin_cnt + obj.awin_cnt,
													obj.slose_cnt + obj.alose_cnt,
													obj.sdraw_cnt + obj.adraw_cnt);

									grid1[7, i2].Value
									= string.Format("{0,2}-{1,2}",
													obj.sywin_cnt,
													obj.aywin_cnt);

									grid1[8, i2].Value
									= string.Format("{0,2}-{1,2}",
													obj.sylose_cnt,
													obj.aylose_cnt);

									if ((obj.swin_cnt + obj.slose_cnt) > 0)
									{
										grid1[2, i2].Value
										= string.Format("{0:F3}",
														(double)obj.swin_cnt
														/ (double)(obj.swin_cnt + obj.slose_cnt));
									}

									if ((obj.awin_cnt + obj.alose_cnt) > 0)
									{
										grid1[4, i2].Value
										= string.Format("{0:F3}",
														(double)obj.awin_cnt
														/ (double)(obj.awin_cnt + obj.alose_cnt));
									}

									if ((obj.swin_cnt + obj.slose_cnt
										+ obj.awin_cnt + obj.alose_cnt) > 0)
									{
										grid1[6, i2].Value
										= string.Format("{0:F3}",
														(double)(obj.swin_cnt + obj.awin_cnt)
														/ (double)(obj.swin_cnt + obj.slose_cnt
														+ obj.awin_cnt + obj.alose_cnt));
									}
									break;
								}
							}
						}
					}
				}

				// Second pass for school totals, ending with a filter and two sorts.
				if (kensaku == 3)
				{
					double data;

					if (season == 1 || season == 2)
					{
						int wCnt;

						for (int i2 = 0; i2 < grid1.RowCount - 1; i2++)
						{
							grid1[2, i2].Value = string.Format("{0,3}勝{1,3}敗{2,2}分", 0, 0, 0);
							grid1[4, i2].Value = string.Format("{0,3}勝{1,3}敗{2,2}分", 0, 0, 0);
							grid1[6, i2].Value = string.Format("{0,3}勝{1,3}敗{2,2}分", 0, 0, 0);
							grid1[8, i2].Value = string.Format("{0,2}-{1,2}", 0, 0);
							grid1[9, i2].Value = string.Format("{0,2}-{1,2}", 0, 0);
							grid1[10, i2].Value = string.Format("{0,2}-{1,2}", 0, 0);
							grid1[3, i2].Value = string.Format("{0:F3}", 0.0);
							grid1[5, i2].Value = string.Format("{0:F3}", 0.0);
							grid1[7, i2].Value = string.Format("{0:F3}", 0.0);

							foreach (Tsusan obj in hsTsusan.Values)
							{
								// Matches numerically, so the padded key "  12" equals 12 in
								// column 12.
								if (int.Parse(obj.key) == (int.Parse(grid1[12, i2].Value.ToString())))
								{
									grid1[2, i2].Value
									= string.Format("{0,3}勝{1,3}敗{2,2}分",
													obj.nwin_cnt,
													obj.nlose_cnt,
													obj.ndraw_cnt);

									grid1[4, i2].Value
									= string.Format("{0,3}勝{1,3}敗{2,2}分",
													obj.hwin_cnt,
													obj.hlose_cnt,
													obj.hdraw_cnt);

									grid1[6, i2].Value
									= string.Format("{0,3}勝{1,3}敗{2,2}分"
													, obj.nwin_cnt + obj.hwin_cnt,
													(obj.nlose_cnt + obj.hlose_cnt),
													(obj.ndraw_cnt + obj.hdraw_cnt));

									grid1[8, i2].Value
									= string.Format("{0,2}-{1,2}", obj.nentry_cnt, obj.hentry_cnt);
									grid1[9, i2].Value
									= string.Format("{0,2}-{1,2}", obj.nywin_cnt, obj.hywin_cnt);
									grid1[10, i2].Value
									= string.Format("{0,2}-{1,2}", obj.nylose_cnt, obj.hylose_cnt);

									if ((obj.nwin_cnt + obj.nlose_cnt) > 0)
									{
										grid1[3, i2].Value
										= string.Format("{0:F3}",
														(double)obj.nwin_cnt
														/ (double)(obj.nwin_cnt + obj.nlose_cnt));
									}
									if ((obj.hwin_cnt + obj.hlose_cnt) > 0)
									{
										grid1[5, i2].Value
										= string.Format("{0:F3}",
														(double)obj.hwin_cnt
														/ (double)(obj.hwin_cnt + obj.hlose_cnt));
									}
									if ((obj.nwin_cnt + (obj.nlose_cnt + (obj.hwin_cnt + obj.hlose_cnt))) > 0)
									{
										grid1[7, i2].Value
										= string.Format("{0:F3}",
														(double)(obj.nwin_cnt + obj.hwin_cnt)
														/ (double)(obj.nwin_cnt + obj.nlose_cnt
															+ obj.hwin_cnt + obj.hlose_cnt));
									}
									// Copies the season's own raw counts as ints, into columns 13,
									// 22 and 26 for season 2 or 16, 24 and 27 for season 1, for
									// the filter below.
									if (season == 2)
									{
										grid1[13, i2].Value = obj.nwin_cnt;
										grid1[22, i2].Value = obj.nywin_cnt;
										grid1[26, i2].Value = obj.nentry_cnt;
									}
									else if (season == 1)
									{
										grid1[16, i2].Value = obj.hwin_cnt;
										grid1[24, i2].Value = obj.hywin_cnt;
										grid1[27, i2].Value = obj.hentry_cnt;
									}
									break;
								}
							}
						}

						// Flags a row in column 30 when its wins, ywin and entry counts all reach
						// win, vic and ent, which must parse as integers. The comparison reads the
						// int values before columns 13 and 16 are turned into text later in the
						// same pass.
						wCnt = 0;
						for (int i2 = 0; i2 < grid1.RowCount - 1; i2++)
						{
							grid1[30, i2].Value = 0;
							if (season == 2)
							{
								if ((int)grid1[13, i2].Value >= int.Parse(win)
									&& (int)grid1[22, i2].Value >= int.Parse(vic)
									&& (int)grid1[26, i2].Value >= int.Parse(ent))
								{
									grid1[30, i2].Value = 1;
									++wCnt;
								}
							}
							else if (season == 1)
							{
								if ((int)grid1[16, i2].Value >= int.Parse(win)
									&& (int)grid1[24, i2].Value >= int.Parse(vic)
									&& (int)grid1[27, i2].Value >= int.Parse(ent))
								{
									grid1[30, i2].Value = 1;
									++wCnt;
								}
							}

							// Sort keys are zero-padded text so that string order follows number
							// order: 5 with 200 - 0 gives "005200", and 12 with 4 gives "012004".
							grid1[11, i2].Value
							= string.Format("{0:D3}{1:D3}",
											grid1[11, i2].Value,
											200 - (int)grid1[29, i2].Value);

							grid1[13, i2].Value
							= string.Format("{0:D3}{1:D3}",
											grid1[13, i2].Value,
											grid1[14, i2].Value);

							grid1[16, i2].Value
							= string.Format("{0:D3}{1:D3}",
											grid1[16, i2].Value,
											grid1[17, i2].Value);

							grid1[19, i2].Value
							= string.Format("{0:D3}{1:D3}",
											grid1[19, i2].Value,
											grid1[20, i2].Value);
						}

						// Sorting descending on the flag moves flagged rows to the top, and
						// RowCount = wCnt + 1 drops the rest while keeping the trailing row; when
						// no row is flagged nothing is removed.
						if (wCnt > 0)
						{
							grid1.CurrentCell = grid1[30, 0];
							DataGridViewColumn objCol = grid1.CurrentCell.OwningColumn;
							grid1.Sort(objCol, System.ComponentModel.ListSortDirection.Descending);
							grid1.RowCount = wCnt + 1;
						}

						int col2 = 0;
						if (season == 1)
						{
							col2 = 4;
						}
						else
						{
							col2 = 2;
						}

						// Final order is descending on the record column: 4 for season 1, 2 for
						// season 2.
						grid1.CurrentCell = grid1[col2, 0];

						DataGridViewColumn objCol3 = grid1.CurrentCell.OwningColumn;

						grid1.Sort(objCol3, System.ComponentModel.ListSortDirection.Descending);
					}
					else if (season == 3 || season == 6)
					{
						int wCnt;

						for (int i2 = 0; i2 < grid1.RowCount - 1; i2++)
						{
							grid1[2, i2].Value = string.Format("{0,3}勝{1,3}敗{2,2}分", 0, 0, 0);
							grid1[3, i2].Value = string.Format("{0:F3}", 0.0);
							grid1[4, i2].Value = string.Format("{0,2}", 0);
							grid1[5, i2].Value = string.Format("{0,2}-{1,2}", 0, 0);

							foreach (Tsusan obj in hsTsusan.Values)
							{
								// Seasons 3 and 6 match on column 7 and write raw wins, ywin and
								// entry counts into columns 8, 11 and 13 for the filter.
								if (int.Parse(obj.key) == int.Parse(grid1[7, i2].Value.ToString()))
								{
									if (season == 3)
									{
										grid1[2, i2].Value
										= string.Format("{0,3}勝{1,3}敗{2,2}分",
														obj.jwin_cnt,
														obj.jlose_cnt,
														obj.jdraw_cnt);

										grid1[4, i2].Value
										= string.Format("{0,2}", obj.jentry_cnt);

										grid1[5, i2].Value
										= string.Format("{0,2}-{1,2}", obj.jywin_cnt, obj.jylose_cnt);

										if ((obj.jwin_cnt + obj.jlose_cnt) > 0)
										{
											grid1[3, i2].Value
											= string.Format("{0:F3}",
															(double)obj.jwin_cnt
															/ (double)(obj.jwin_cnt + obj.jlose_cnt));
										}

										grid1[8, i2].Value = obj.jwin_cnt;
										grid1[11, i2].Value = obj.jywin_cnt;
										grid1[13, i2].Value = obj.jentry_cnt;
									}
									else if (season == 6)
									{
										grid1[2, i2].Value
										= string.Format("{0,3}勝{1,3}敗{2,2}分",
														obj.kwin_cnt,
														obj.klose_cnt,
														obj.kdraw_cnt);

										grid1[4, i2].Value
										= string.Format("{0,2}", obj.kentry_cnt);

										grid1[5, i2].Value
										= string.Format("{0,2}-{1,2}",
														obj.kywin_cnt,
														obj.kylose_cnt);

										if ((obj.kwin_cnt + obj.klose_cnt) > 0)
										{
											grid1[3, i2].Value
											= string.Format("{0:F3}",
															(double)obj.kwin_cnt
															/ (double)(obj.kwin_cnt + obj.klose_cnt));
										}
										grid1[8, i2].Value = obj.kwin_cnt;
										grid1[11, i2].Value = obj.kywin_cnt;
										grid1[13, i2].Value = obj.kentry_cnt;
									}
									break;
								}
							}
						}

						wCnt = 0;
						for (int i2 = 0; i2 < grid1.RowCount - 1; i2++)
						{
							grid1[30, i2].Value = 0;
							if ((int)grid1[8, i2].Value >= int.Parse(win)
								&& (int)grid1[11, i2].Value >= int.Parse(vic)
								&& (int)grid1[13, i2].Value >= int.Parse(ent))
							{
								grid1[30, i2].Value = 1;
								++wCnt;
							}

							// Key from column 6 and 100 minus the entry count; column 4 holds
							// padded text such as " 3", which int.Parse accepts, so 12 and 3 give
							// "012097".
							grid1[14, i2].Value = string.Format("{0:D3}{1:D3}",
															grid1[6, i2].Value,
															100 - int.Parse((string)grid1[4, i2].Value));

							// Column 8 was compared as an int above and is only now turned into
							// text.
							grid1[8, i2].Value
							= string.Format("{0:D3}{1:D3}",
											grid1[8, i2].Value,
											grid1[9, i2].Value);
						}

						if (wCnt > 0)
						{
							grid1.CurrentCell = grid1[30, 0];

							DataGridViewColumn objCol = grid1.CurrentCell.OwningColumn;

							grid1.Sort(objCol, System.ComponentModel.ListSortDirection.Descending);

							grid1.RowCount = wCnt + 1;
						}

						// Final order is descending on the record in column 2.
						grid1.CurrentCell = grid1[2, 0];

						DataGridViewColumn objCol3 = grid1.CurrentCell.OwningColumn;

						grid1.Sort(objCol3, System.ComponentModel.ListSortDirection.Descending);
					}
					else if (season == 4 || season == 5)
					{
						int wCnt;

						for (int i2 = 0; i2 < grid1.RowCount - 1; i2++)
						{
							grid1[2, i2].Value = string.Format("{0,3}勝{1,3}敗{2,2}分", 0, 0, 0);
							grid1[4, i2].Value = string.Format("{0,3}勝{1,3}敗{2,2}分", 0, 0, 0);
							grid1[6, i2].Value = string.Format("{0,3}勝{1,3}敗{2,2}分", 0, 0, 0);
							grid1[8, i2].Value = string.Format("{0,2}-{1,2}", 0, 0);
							grid1[9, i2].Value = string.Format("{0,2}-{1,2}", 0, 0);
							grid1[10, i2].Value = string.Format("{0,2}-{1,2}", 0, 0);
							grid1[3, i2].Value = string.Format("{0:F3}", 0.0);
							grid1[5, i2].Value = string.Format("{0:F3}", 0.0);
							grid1[7, i2].Value = string.Format("{0:F3}", 0.0);

							foreach (Tsusan obj in hsTsusan.Values)
							{
								if (int.Parse(obj.key) == int.Parse(grid1[12, i2].Value.ToString()))
								{
									// Seasons 4 and 5: column 2 takes the a group, 4 the s group
									// and 6 their sum; entry, ywin and ylose pairs go to columns 8
									// to 10 as "a-s".
									grid1[2, i2].Value
									= string.Format("{0,3}勝{1,3}敗{2,2}分",
													obj.awin_cnt,
													obj.alose_cnt,
													obj.adraw_cnt);

									grid1[4, i2].Value
									= string.Format("{0,3}勝{1,3}敗{2,2}分",
													obj.swin_cnt,
													obj.slose_cnt,
													obj.sdraw_cnt);

									grid1[6, i2].Value
									= string.Format("{0,3}勝{1,3}敗{2,2}分",
													obj.awin_cnt + obj.swin_cnt,
													obj.alose_cnt + obj.slose_cnt,
													obj.adraw_cnt + obj.sdraw_cnt);

									grid1[8, i2].Value
									= string.Format("{0,2}-{1,2}", obj.aentry_cnt, obj.sentry_cnt);

									grid1[9, i2].Value
									= string.Format("{0,2}-{1,2}", obj.aywin_cnt, obj.sywin_cnt);

									grid1[10, i2].Value
									= string.Format("{0,2}-{1,2}", obj.aylose_cnt, obj.sylose_cnt);

									if ((obj.awin_cnt + obj.alose_cnt) > 0)
									{
										grid1[3, i2].Value
										= string.Format("{0:F3}",
														(double)obj.awin_cnt
														/ (double)(obj.awin_cnt + obj.alose_cnt));
									}

									if ((obj.swin_cnt + obj.slose_cnt) > 0)
									{
										grid1[5, i2].Value
										= string.Format("{0:F3}",
														(double)obj.swin_cnt
														/ (double)(obj.swin_cnt + obj.slose_cnt));
									}

									if ((obj.awin_cnt + (obj.alose_cnt + (obj.swin_cnt + obj.slose_cnt))) > 0)
									{
										grid1[7, i2].Value
										= string.Format("{0:F3}",
														(double)(obj.awin_cnt + obj.swin_cnt)
														/ (double)(obj.awin_cnt + obj.alose_cnt
														+ obj.swin_cnt + obj.slose_cnt));
									}

									// Season 4 filters on the a group's raw counts, season 5 on
									// the s group's.
									if (season == 4)
									{
										grid1[13, i2].Value = obj.awin_cnt;
										grid1[22, i2].Value = obj.aywin_cnt;
										grid1[26, i2].Value = obj.aentry_cnt;
									}
									else if (season == 5)
									{
										grid1[16, i2].Value = obj.swin_cnt;
										grid1[24, i2].Value = obj.sywin_cnt;
										grid1[27, i2].Value = obj.sentry_cnt;
									}
									break;
								}
							}
						}

						wCnt = 0;
						for (int i2 = 0; i2 < grid1.RowCount - 1; i2++)
						{
							grid1[30, i2].Value = 0;

							if (season == 4)
							{
								if ((int)grid1[13, i2].Value >= int.Parse(win)
									&& (int)grid1[22, i2].Value >= int.Parse(vic)
									&& (int)grid1[26, i2].Value >= int.Parse(ent))
								{
									grid1[30, i2].Value = 1;
									++wCnt;
								}
							}
							else if (season == 5)
							{
								if ((int)grid1[16, i2].Value >= int.Parse(win)
									&& (int)grid1[24, i2].Value >= int.Parse(vic)
									&& (int)grid1[27, i2].Value >= int.Parse(ent))
								{
									grid1[30, i2].Value = 1;
									++wCnt;
								}
							}

							grid1[13, i2].Value
							= string.Format("{0:D3}{1:D3}",
											grid1[13, i2].Value, grid1[14, i2].Value);

							grid1[16, i2].Value
							= string.Format("{0:D3}{1:D3}",
											grid1[16, i2].Value, grid1[17, i2].Value);

							grid1[19, i2].Value
							= string.Format("{0:D3}{1:D3}",
											grid1[19, i2].Value, grid1[20, i2].Value);
						}

						if (wCnt > 0)
						{
							grid1.CurrentCell = grid1[30, 0];

							DataGridViewColumn objCol = grid1.CurrentCell.OwningColumn;

							grid1.Sort(objCol, System.ComponentModel.ListSortDirection.Descending);

							grid1.RowCount = wCnt + 1;
						}

						// Final sort column: 4 for season 5, 2 for season 4.
						int col2 = 0;
						if (season == 5)
						{
							col2 = 4;
						}
						else
						{
							col2 = 2;
						}

						grid1.CurrentCell = grid1[col2, 0];

						DataGridViewColumn objCol3 = grid1.CurrentCell.OwningColumn;

						grid1.Sort(objCol3, System.ComponentModel.ListSortDirection.Descending);
					}
					else if (season == 0)
					{
						// Season 0: record and rate come from the counters in columns 4 to 6; 10,
						// 4 and 1 give rate "0.714" and sort key "010004001".
						for (int i2 = 0; i2 < grid1.RowCount - 1; i2++)
						{
							grid1[2, i2].Value
								= string.Format("{0,3}勝{1,3}敗{2,2}分",
												grid1[4, i2].Value,
												grid1[5, i2].Value,
												grid1[6, i2].Value);

							data = 0.0;
							if (((int)grid1[4, i2].Value + (int)grid1[5, i2].Value) > 0)
							{
								wk_win_no = (int)grid1[4, i2].Value;
								wk_lose_no = (int)grid1[5, i2].Value;
								data = (double)wk_win_no / (double)(wk_win_no + wk_lose_no);
							}

							grid1[3, i2].Value = string.Format("{0:F3}", data);

							grid1[7, i2].Value = string.Format("{0:D3}{1:D3}{2:D3}",
																grid1[4, i2].Value,
																grid1[5, i2].Value,
																grid1[6, i2].Value);
						}

						// DataGridView rejects a cell of a hidden column as CurrentCell, so column
						// 7 is shown before sorting; the column hiding below covers it again.
						grid1.Columns[7].Visible = true;
						grid1.CurrentCell = grid1[7, 0];

						DataGridViewColumn objCol = grid1.CurrentCell.OwningColumn;

						grid1.Sort(objCol, System.ComponentModel.ListSortDirection.Descending);
					}
				}

				// Second pass for SetHoshitoriGrid rows: for j = 0, 1, 2 the counters in columns
				// 8-10, 11-13 and 14-16 become a record in column 1, 3 or 5 and a rate in column
				// 2, 4 or 6; 8, 2 and 1 give " 8勝 2敗 1分" and "0.800".
				if (kensaku == 4)
				{
					double data;
					int zero = 0;

					for (int i2 = 0; i2 < grid1.RowCount - 1; i2++)
					{
						wk_win_no = wk_lose_no = 0;
						if ((int)grid1[10, i2].Value == 0)
						{
							++zero;
						}

						for (int j = 0; j < 3; j++)
						{
							data = 0.0;

							grid1[(j * 2) + 1, i2].Value
							= string.Format("{0,2}勝{1,2}敗{2,2}分",
											grid1[(j * 3) + 8, i2].Value,
											grid1[(j * 3) + 9, i2].Value,
											grid1[(j * 3) + 10, i2].Value);

							if (((int)grid1[(j * 3) + 8, i2].Value + (int)grid1[(j * 3) + 9, i2].Value) > 0)
							{
								wk_win_no = (int)grid1[(j * 3) + 8, i2].Value;
								wk_lose_no = (int)grid1[(j * 3) + 9, i2].Value;
								data = (double)wk_win_no / (double)(wk_win_no + wk_lose_no);
							}

							grid1[(j * 2) + 2, i2].Value = string.Format("{0:F3}", data);
						}
					}

					// Cutting the column count drops the helper columns: 7 keeps all three groups,
					// 3 keeps only the first.
					if (season == 1 || season == 2)
					{
						grid1.ColumnCount = 7;
					}
					else
					{
						grid1.ColumnCount = 3;
					}
				}

				// Hides the helper columns the list modes wrote beyond the titled ones; the ranges
				// have to fit the column counts SetHeader set, e.g. its 15 columns cover 6 to 14.
				if (kensaku == 0 || kensaku == 1)
				{
					switch (season)
					{
						case 0:
							for (int wi = 7; wi < 10; wi++)
							{
								grid1.Columns[wi].Visible = false;
							}
							break;
						case 99:
							for (int wi = 7; wi < 15; wi++)
							{
								grid1.Columns[wi].Visible = false;
							}
							break;
						default:
							for (int wi = 6; wi < 15; wi++)
							{
								grid1.Columns[wi].Visible = false;
							}
							break;
					}
				}

				// Hides the key and helper columns of the area layouts: 9 to 24 or 4 to 9.
				if (kensaku == 2)
				{
					switch (season)
					{
						case 1:
						case 2:
						case 4:
						case 5:
							for (int wi = 9; wi < 25; wi++)
							{
								grid1.Columns[wi].Visible = false;
							}
							break;
						case 3:
						case 6:
							for (int wi = 4; wi < 10; wi++)
							{
								grid1.Columns[wi].Visible = false;
							}
							break;
						default:
							break;
					}
				}

				// Hides everything after the visible school columns, including the flag in column
				// 30; for season 0 the range 4 to 28 also hides the sort key in column 7.
				if (kensaku == 3)
				{
					switch (season)
					{
						case 1:
						case 2:
						case 4:
						case 5:
							for (int wi = 11; wi < 31; wi++)
							{
								grid1.Columns[wi].Visible = false;
							}
							break;
						case 3:
						case 6:
							for (int wi = 6; wi < 31; wi++)
							{
								grid1.Columns[wi].Visible = false;
							}
							break;
						case 0:
							for (int wi = 4; wi < 29; wi++)
							{
								grid1.Columns[wi].Visible = false;
							}
							break;
						default:
							break;
					}
				}

				// Hides the narrow untitled column 5 of the ptn 6 layout.
				if (kensaku == 6)
				{
					grid1.Columns[5].Visible = false;
				}
			}

			// An empty result resets the grid to its trailing row and shows a message that no
			// matching data exists.
			if (ms == 0)
			{
				grid1.RowCount = 1;
				MessageBox.Show("該当データがありません。", "夏といえば");
			}
		}

		/// <summary>
		/// Sets the column count, header titles and widths for display pattern ptn and season: ptn
		/// 0 and 1 are game lists, 2 area totals, 3 school totals, 4 the layout used with
		/// SetHoshitoriGrid, and 5 to 7 other lists. i counts the titled columns, whose headers are
		/// centred afterwards; later columns keep default titles. An unmatched combination leaves
		/// the column count unchanged, and every column ends up visible.
		/// </summary>
		public void SetHeader(int ptn, DataGridView grid1, int season)
		{
			int i;

			i = 0;
			if (ptn < 2)
			{
				if (season == 0)
				{
					grid1.ColumnCount = 10;
					grid1.Columns[0].HeaderText = "大会";
					grid1.Columns[1].HeaderText = "地区名";
					grid1.Columns[2].HeaderText = "回戦";
					grid1.Columns[3].HeaderText = "勝利校";
					grid1.Columns[4].HeaderText = "スコア";
					grid1.Columns[5].HeaderText = "敗戦校";
					grid1.Columns[6].HeaderText = "備考";
					grid1.Columns[0].Width = 70;
					grid1.Columns[1].Width = 70;
					grid1.Columns[2].Width = 90;
					grid1.Columns[3].Width = 110;
					grid1.Columns[4].Width = 70;
					grid1.Columns[5].Width = 110;
					grid1.Columns[6].Width = 300;
					i = 7;
				}
				else if (season == 99)
				{
					grid1.ColumnCount = 15;
					grid1.Columns[0].HeaderText = "年";
					grid1.Columns[1].HeaderText = "大会名";
					grid1.Columns[2].HeaderText = "回戦";
					grid1.Columns[3].HeaderText = "勝利校";
					grid1.Columns[4].HeaderText = "スコア";
					grid1.Columns[5].HeaderText = "敗戦校";
					grid1.Columns[6].HeaderText = "備考";
					grid1.Columns[0].Width = 40;
					grid1.Columns[1].Width = 260;
					grid1.Columns[2].Width = 90;
					grid1.Columns[3].Width = 110;
					grid1.Columns[4].Width = 70;
					grid1.Columns[5].Width = 110;
					grid1.Columns[6].Width = 220;
					i = 7;
				}
				else
				{
					// Other seasons get 15 columns with six titled; columns 6 to 14 carry helper
					// values that EditGrid hides.
					grid1.ColumnCount = 15;
					if (season == 4 || season == 5)
					{
						grid1.Columns[0].HeaderText = "年";
					}
					else
					{
						grid1.Columns[0].HeaderText = "大会";
					}
					grid1.Columns[1].HeaderText = "回戦";
					grid1.Columns[2].HeaderText = "勝利校";
					grid1.Columns[3].HeaderText = "スコア";
					grid1.Columns[4].HeaderText = "敗戦校";
					grid1.Columns[5].HeaderText = "備考";
					grid1.Columns[0].Width = 70;
					grid1.Columns[1].Width = 70;
					grid1.Columns[2].Width = 110;
					grid1.Columns[3].Width = 70;
					grid1.Columns[4].Width = 110;
					grid1.Columns[5].Width = 200;
					i = 5;
				}
			}
			else if (ptn == 2) //地区別
			{
				if (season == 1 || season == 2)
				{
					grid1.ColumnCount = 9;
					grid1.Columns[0].HeaderText = "地区名";
					grid1.Columns[1].HeaderText = "夏(成績)";
					grid1.Columns[2].HeaderText = "夏(勝率)";
					grid1.Columns[3].HeaderText = "春(成績)";
					grid1.Columns[4].HeaderText = "春(勝率)";
					grid1.Columns[5].HeaderText = "通算成績";
					grid1.Columns[6].HeaderText = "通算勝率";
					grid1.Columns[7].HeaderText = "優勝回数";
					grid1.Columns[8].HeaderText = "準優勝回数";
					grid1.Columns[0].Width = 90;
					for (int j = 1; j < 9; j++)
					{
						grid1.Columns[j].Width = 110;
					}
					i = 9;
				}
				else if (season == 3 || season == 6)
				{
					grid1.ColumnCount = 4;
					grid1.Columns[0].HeaderText = "地区名";
					grid1.Columns[1].HeaderText = "成績";
					grid1.Columns[2].HeaderText = "勝率";
					grid1.Columns[3].HeaderText = "優勝回数";
					grid1.Columns[0].Width = 90;
					i = 4;
					for (int j = 1; j < 4; j++)
					{
						grid1.Columns[j].Width = 110;
					}
				}

				// A separate if after the 1/2 and 3/6 branches; for season 4 or 5 only this one
				// applies.
				if (season == 4 || season == 5)
				{
					grid1.ColumnCount = 9;
					grid1.Columns[0].HeaderText = "地区名";
					grid1.Columns[1].HeaderText = "春季成績";
					grid1.Columns[2].HeaderText = "春季勝率";
					grid1.Columns[3].HeaderText = "秋季成績";
					grid1.Columns[4].HeaderText = "秋季勝率";
					grid1.Columns[5].HeaderText = "通算成績";
					grid1.Columns[6].HeaderText = "通算勝率";
					grid1.Columns[7].HeaderText = "優勝回数";
					grid1.Columns[8].HeaderText = "準優勝回数";
					grid1.Columns[0].Width = 90;
					for (int j = 1; j < 9; j++)
					{
						grid1.Columns[j].Width = 110;
					}
					i = 9;
				}
			}
			else if (ptn == 3) //学校別
			{
				if (season == 1 || season == 2)
				{
					grid1.ColumnCount = 11;
					grid1.Columns[0].HeaderText = "学校名";
					grid1.Columns[1].HeaderText = "地区名";
					grid1.Columns[2].HeaderText = "夏(成績)";
					grid1.Columns[3].HeaderText = "夏(勝率)";
					grid1.Columns[4].HeaderText = "春(成績)";
					grid1.Columns[5].HeaderText = "春(勝率)";
					grid1.Columns[6].HeaderText = "通算成績";
					grid1.Columns[7].HeaderText = "通算勝率";
					grid1.Columns[8].HeaderText = "出場回数";
					grid1.Columns[9].HeaderText = "優勝回数";
					grid1.Columns[10].HeaderText = "準優勝回数";
					grid1.Columns[0].Width = 120;
					for (int j = 1; j < 11; j++)
					{
						grid1.Columns[j].Width = 105;
					}
					i = 11;
				}
				else if (season == 3 || season == 6)
				{
					// Eleven columns with six titled; the rest hold EditGrid's helper values for
					// seasons 3 and 6.
					grid1.ColumnCount = 11;
					grid1.Columns[0].HeaderText = "学校名";
					grid1.Columns[1].HeaderText = "地区名";
					grid1.Columns[2].HeaderText = "成績";
					grid1.Columns[3].HeaderText = "勝率";
					grid1.Columns[4].HeaderText = "出場回数";
					grid1.Columns[5].HeaderText = "優勝回数";
					grid1.Columns[0].Width = 120;
					for (int j = 1; j < 11; j++)
					{
						grid1.Columns[j].Width = 105;
					}
					i = 6;
				}
				else if (season == 4 || season == 5)
				{
					grid1.ColumnCount = 11;
					grid1.Columns[0].HeaderText = "学校名";
					grid1.Columns[1].HeaderText = "地区名";
					grid1.Columns[2].HeaderText = "秋季成績";
					grid1.Columns[3].HeaderText = "秋季勝率";
					grid1.Columns[4].HeaderText = "春季成績";
					grid1.Columns[5].HeaderText = "春季勝率";
					grid1.Columns[6].HeaderText = "通算成績";
					grid1.Columns[7].HeaderText = "通算勝率";
					grid1.Columns[8].HeaderText = "出場回数";
					grid1.Columns[9].HeaderText = "優勝回数";
					grid1.Columns[10].HeaderText = "準優勝回数";
					grid1.Columns[0].Width = 120;
					for (int j = 1; j < 11; j++)
					{
						grid1.Columns[j].Width = 105;
					}
					i = 11;
				}
				else if (season == 0)
				{
					grid1.ColumnCount = 9;
					grid1.Columns[0].HeaderText = "学校名";
					grid1.Columns[1].HeaderText = "地区名";
					grid1.Columns[2].HeaderText = "成績";
					grid1.Columns[3].HeaderText = "勝率";
					grid1.Columns[0].Width = 120;
					grid1.Columns[1].Width = 70;
					grid1.Columns[2].Width = 120;
					grid1.Columns[3].Width = 70;
					i = 4;
				}
			}
			else if (ptn == 4)
			{
				if (season == 1 || season == 2)
				{
					grid1.ColumnCount = 7;
					grid1.Columns[0].HeaderText = "地区名";
					grid1.Columns[1].HeaderText = "夏(成績)";
					grid1.Columns[2].HeaderText = "夏(勝率)";
					grid1.Columns[3].HeaderText = "春(成績)";
					grid1.Columns[4].HeaderText = "春(勝率)";
					grid1.Columns[5].HeaderText = "通算成績";
					grid1.Columns[6].HeaderText = "通算勝率";
					grid1.Columns[0].Width = 90;
					for (int j = 1; j < 7; j++)
					{
						grid1.Columns[j].Width = 110;
					}
					i = 7;
				}
				else
				{
					// Other seasons keep 7 columns but title only three; EditGrid cuts the grid to
					// 3 columns after filling.
					grid1.ColumnCount = 7;
					grid1.Columns[0].HeaderText = "地区名";
					grid1.Columns[1].HeaderText = "成績";
					grid1.Columns[2].HeaderText = "勝率";
					grid1.Columns[0].Width = 90;
					for (int j = 1; j < 7; j++)
					{
						grid1.Columns[j].Width = 110;
					}
					i = 3;
				}
			}
			else if (ptn == 5)
			{
				grid1.ColumnCount = 3;
				if (season == 4 || season == 5)
				{
					grid1.Columns[0].HeaderText = "年";
				}
				else
				{
					grid1.Columns[0].HeaderText = "大会";
				}
				grid1.Columns[1].HeaderText = "地区名";
				grid1.Columns[2].HeaderText = "学校名";
				grid1.Columns[0].Width = 70;
				grid1.Columns[1].Width = 70;
				grid1.Columns[2].Width = 110;
				i = 3;
			}
			else if (ptn == 6)
			{
				grid1.ColumnCount = 6;
				grid1.Columns[0].HeaderText = "学校名";
				grid1.Columns[1].HeaderText = "地区名";
				grid1.Columns[2].HeaderText = "敗退数";
				grid1.Columns[3].HeaderText = "補欠数";
				grid1.Columns[4].HeaderText = "旧校名/現況";
				grid1.Columns[5].HeaderText = string.Empty;
				grid1.Columns[0].Width = 110;
				grid1.Columns[1].Width = 70;
				grid1.Columns[2].Width = 70;
				grid1.Columns[3].Width = 70;
				grid1.Columns[4].Width = 220;
				grid1.Columns[5].Width = 20;
				i = 6;
			}
			else if (ptn == 7)
			{
				grid1.ColumnCount = 7;
				grid1.Columns[0].HeaderText = "大会";
				grid1.Columns[1].HeaderText = "地区名";
				grid1.Columns[2].HeaderText = "回戦";
				grid1.Columns[3].HeaderText = "勝利校";
				grid1.Columns[4].HeaderText = "スコア";
				grid1.Columns[5].HeaderText = "敗戦校";
				grid1.Columns[6].HeaderText = "備考";
				grid1.Columns[0].Width = 70;
				grid1.Columns[1].Width = 70;
				grid1.Columns[2].Width = 90;
				grid1.Columns[3].Width = 110;
				grid1.Columns[4].Width = 70;
				grid1.Columns[5].Width = 110;
				grid1.Columns[6].Width = 200;
				i = 7;
			}

			// Only the titled headers are centred.
			for (int j = 0; j < i; j++)
			{
				grid1.Columns[j].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}

			// Makes every column visible again, so columns hidden by a previous EditGrid call do
			// not stay hidden.
			for (int j = 0; j < grid1.ColumnCount; j++)
			{
				grid1.Columns[j].Visible = true;
			}
		}
	}
}
