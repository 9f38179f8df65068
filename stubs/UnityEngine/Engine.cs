// Stand-in of the Unity engine's values, clock, screen, random numbers, levels and saved settings.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
			float distance = (float)System.Math.Sqrt(dx * dx + dy * dy + dz * dz);
			if (distance <= maxDistanceDelta)
			{
				return target;
			}
			float part = maxDistanceDelta / distance;
			return new Vector3(current.x + dx * part, current.y + dy * part, current.z + dz * part);
		}
	}

	public struct Quaternion
	{
		public static Quaternion identity => new Quaternion();
	}

	public struct LayerMask
	{
	}

	/// <summary>
	/// Set by the host before each frame.
	/// </summary>
	public static class Time
	{
		public static float deltaTime;
	}

	/// <summary>
	/// Set by the host.
	/// </summary>
	public static class Screen
	{
		public static int height;
	}

	public static class Random
	{
		private static readonly System.Random generator = new System.Random();

		/// <summary>
		/// From min up to, not including, max.
		/// </summary>
		public static int Range(int min, int max) => generator.Next(min, max);

		/// <summary>
		/// From min to max, both included.
		/// </summary>
		public static float Range(float min, float max) => min + (max - min) * generator.Next(0, 10001) / 10000f;
	}

	public static class Application
	{
		/// <summary>
		/// The level asked for during this frame, which the host loads after it; null when none.
		/// </summary>
		public static int? levelAsked;

		public static bool quitAsked;

		public static void LoadLevel(int index)
		{
			levelAsked = index;
		}

		public static void Quit()
		{
			quitAsked = true;
		}
	}

	/// <summary>
	/// Kept in memory for the process.
	/// </summary>
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out int value) ? value : defaultValue;

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}
	}
}
