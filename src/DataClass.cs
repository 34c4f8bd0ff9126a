/*
 * Keeps a bounded list of up to eight tracked processes, each with a series color and a 61-slot
 * CPU history seeded with -1.0. addProcess skips pids that findPid already reports as live, takes
 * a color from getColor, and evicts the oldest entry once the list exceeds eight.
 * existItemMoveFirst moves an existing entry to the end so it is evicted last. Entries are
 * structs, so changes such as marking one killed must be written back into the list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace myprocesses
{
	internal class DataClass
	{
		public const int maxItem = 8;
		public const int dataPoint = 61;
		private static Color[] seriesColor = new Color[]
		{
				Color.CornflowerBlue,
				Color.Coral,
				Color.BlueViolet,
				Color.MediumSeaGreen,
				Color.MediumVioletRed,
				Color.Tan,
				Color.Fuchsia,
				Color.YellowGreen
		};
		public static List<itemStruct> itemList = new List<itemStruct>();
		public static List<double> totalCpuList = new List<double>();
		public static List<double> totalRamList = new List<double>();
		public static void addProcess(int pid)
		{
			if (!DataClass.findPid(pid))
			{
				itemStruct item = default(itemStruct);
				// If the process lookup throws, for instance because the process has already
				// exited, nothing is added.
				try
				{
					item.color = DataClass.getColor();
					item.killed = false;
					item.process = Process.GetProcessById(pid);
					item.pid = pid;
					item.processName = item.process.ProcessName;
					item.lastTime = DateTime.Now;
					item.lastTotalProcessorTime = item.process.TotalProcessorTime;
					item.cpuPercentList = new List<double>();
					item.enabled = true;
					for (int i = 0; i < DataClass.dataPoint; i++)
					{
						item.cpuPercentList.Add(-1.0);
					}
					DataClass.itemList.Add(item);
					if (DataClass.itemList.Count > DataClass.maxItem)
					{
						// Drops index 0, the oldest entry, keeping at most eight; a ninth add
						// removes the first one.
						DataClass.itemList.RemoveAt(0);
					}
				}
				catch
				{
				}
			}
		}
		private static Color getColor()
		{
			Color result;
			// With eight items the coming add will evict index 0, so that entry's color is handed
			// on.
			if (DataClass.itemList.Count == DataClass.maxItem)
			{
				result = DataClass.itemList[0].color;
			}
			else
			{
				Color freeColor = Color.Black;
				foreach (Color color in DataClass.seriesColor)
				{
					bool colorUsed = false;
					foreach (itemStruct item in DataClass.itemList)
					{
						if (color == item.color)
						{
							colorUsed = true;
							break;
						}
					}
					if (!colorUsed)
					{
						freeColor = color;
						break;
					}
				}
				result = freeColor;
			}
			return result;
		}
		public static void existItemMoveFirst(int pid)
		{
			// If pid is absent, index ends at Count and the indexer throws.
			int index = 0;

			// Moving the match to the end makes it the last candidate for eviction in addProcess.
			foreach (itemStruct itst in itemList)
			{
				if (itst.pid == pid && !itst.killed)
					break;
				index++;
			}

			itemStruct item = itemList[index];
			itemList.RemoveAt(index);
			itemList.Add(item);
		}

        public static void removeProcess(int index)
		{
			DataClass.itemList.RemoveAt(index);
		}
		public static int getItemCount()
		{
			return DataClass.itemList.Count;
		}
		public static bool findPid(int pid)
		{
			bool result = false;
			for (int i = 0; i < DataClass.itemList.Count; i++)
			{
				if (!DataClass.itemList[i].killed)
				{
					try
					{
						if (DataClass.itemList[i].process.Id == pid)
						{
							result = true;
							break;
						}
					}
					catch
					{
						// An entry whose Id can no longer be read is marked killed, so later
						// searches skip it.
						DataClass.setItemKilled(i);
					}
				}
			}
			return result;
		}
		public static void setItemKilled(int index)
		{
			// itemStruct is a value type, so the copy is changed and then written back.
			itemStruct item = DataClass.itemList[index];
			item.killed = true;
			DataClass.itemList[index] = item;
		}
	}
}
