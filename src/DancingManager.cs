/*
 * A lazily created singleton that caches parsed dance motion timelines by id. GetDanceMotion loads
 * "Dancing/<id>.txt" on first request, using the 10000 file when that asset is absent. Analyze
 * parses the text into MotionData records sorted by start time, and later calls for the same id
 * return the cached list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class DancingManager
{
	private static DancingManager mInstance;

	private Dictionary<uint, SortedList<float, MotionData>> mMotions;

	public static DancingManager Instance
	{
		get
		{
			if (DancingManager.mInstance == null)
			{
				DancingManager.mInstance = new DancingManager();
			}
			return DancingManager.mInstance;
		}
	}

	private DancingManager()
	{
		this.mMotions = new Dictionary<uint, SortedList<float, MotionData>>();
	}

	public SortedList<float, MotionData> GetDanceMotion(uint id)
	{
		if (!this.mMotions.ContainsKey(id))
		{
			string path = "Dancing/" + id + ".txt";
			TextAsset textAsset = Common.ResourceManager.Load<TextAsset>(path);
			if (null != textAsset)
			{
				this.mMotions.Add(id, this.Analyze(textAsset.text));
			}
			else
			{
				// The fallback result is cached under the requested id, so later calls for it do
				// not load again.
				textAsset = Common.ResourceManager.Load<TextAsset>("Dancing/10000.txt");
				this.mMotions.Add(id, this.Analyze(textAsset.text));
			}
		}
		return this.mMotions[id];
	}

	/// <summary>
	/// Records are separated by "-----". Each needs at least five lines: begin time, clip name,
	/// normalized time, duration and speed. Numbers are parsed with the invariant culture, so '.'
	/// is the decimal separator whatever the device locale.
	/// </summary>
	public SortedList<float, MotionData> Analyze(string content)
	{
		SortedList<float, MotionData> sortedList = new SortedList<float, MotionData>();
		string[] separator = new string[]
		{
			"\r\n",
			"\n",
			"\r"
		};
		string[] array = content.Split(new string[]
		{
			"-----"
		}, StringSplitOptions.RemoveEmptyEntries);
		for (int i = 0; i < array.Length; i++)
		{
			string text = array[i];
			if (!string.IsNullOrEmpty(text.Trim()))
			{
				string[] array2 = text.Trim().Split(separator, StringSplitOptions.RemoveEmptyEntries);
				MotionData motionData = new MotionData(array2[1].Trim(), float.Parse(array2[0], CultureInfo.InvariantCulture), float.Parse(array2[2], CultureInfo.InvariantCulture), float.Parse(array2[3], CultureInfo.InvariantCulture), float.Parse(array2[4], CultureInfo.InvariantCulture));
				// Keyed by begin time, so two records with the same begin time make SortedList.Add
				// throw.
				sortedList.Add(motionData.BeginTime, motionData);
			}
		}
		return sortedList;
	}
}
