// Stand-in for the Unity engine: positions and rotations, with real 3D math from System.Numerics.
using System;
using Numerics = System.Numerics;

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

		public float magnitude => ((Numerics.Vector3)this).Length();

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

		public static implicit operator Numerics.Vector3(Vector3 v) => new Numerics.Vector3(v.x, v.y, v.z);

		public static implicit operator Vector3(Numerics.Vector3 v) => new Vector3(v.X, v.Y, v.Z);

		public override string ToString() => "(" + Engine.Number(x) + ", " + Engine.Number(y) + ", " + Engine.Number(z) + ")";
	}

	/// <summary>Unity's rotations: yaw about y, pitch about x, roll about z, applied roll first.</summary>
	public struct Quaternion
	{
		internal Numerics.Quaternion q;

		internal static Quaternion FromEuler(Vector3 degrees) => new Quaternion
		{
			q = Numerics.Quaternion.CreateFromYawPitchRoll(Radians(degrees.y), Radians(degrees.x), Radians(degrees.z))
		};

		/// <summary>The rotation that turns the z axis toward forward, keeping y up; none for a zero vector.</summary>
		public static Quaternion LookRotation(Vector3 forward)
		{
			var f = Numerics.Vector3.Normalize(forward);
			if (forward.magnitude == 0)
				return new Quaternion { q = Numerics.Quaternion.Identity };
			return FromEuler(new Vector3(Degrees(MathF.Asin(-f.Y)), Degrees(MathF.Atan2(f.X, f.Z)), 0));
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t) =>
			new Quaternion { q = Numerics.Quaternion.Slerp(a.q, b.q, Mathf.Clamp01(t)) };

		internal Vector3 Rotate(Vector3 v) => Numerics.Vector3.Transform(v, q);

		internal Vector3 eulerAngles
		{
			get
			{
				Vector3 f = Rotate(new Vector3(0, 0, 1)), r = Rotate(new Vector3(1, 0, 0)), u = Rotate(new Vector3(0, 1, 0));
				return new Vector3(Angle(MathF.Asin(Math.Clamp(-f.y, -1, 1))), Angle(MathF.Atan2(f.x, f.z)), Angle(MathF.Atan2(r.y, u.y)));
			}
		}

		static float Radians(float degrees) => degrees * MathF.PI / 180;

		static float Degrees(float radians) => radians * 180 / MathF.PI;

		static float Angle(float radians) => (Degrees(radians) + 360) % 360;
	}

	public class Transform : Component
	{
		/// <summary>
		/// This is a field here, so transform.position.x = 1 compiles and moves the object. In
		/// Unity it is a property, and that line is a compile error.
		/// </summary>
		public Vector3 position;
		public Quaternion rotation = new Quaternion { q = Numerics.Quaternion.Identity };

		public Vector3 forward => rotation.Rotate(new Vector3(0, 0, 1));

		public Vector3 eulerAngles
		{
			get => rotation.eulerAngles;
			set => rotation = Quaternion.FromEuler(value);
		}
	}
}
