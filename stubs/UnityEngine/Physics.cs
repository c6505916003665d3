// Stand-in for the Unity 4 engine, which can't be had here (see README): only the members that src/
// and the player call, doing the engine's plain work. Colliders, rigidbodies, rays, particles, camera.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool isTrigger;
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
		public bool useGravity = true;
		public bool freezeRotation;
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}
	}

	public struct Ray
	{
		public Vector3 origin;
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
	}

	public class Camera : Component
	{
		/// <summary>The scene's camera.</summary>
		public static Camera main
		{
			get
			{
				GameObject camara = GameObject.escena.Find(g => g.activeSelf && g.GetComponent<Camera>() != null);
				return camara == null ? null : camara.GetComponent<Camera>();
			}
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray { origin = transform.position };
		}
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		/// <summary>The collider and world point under the pointer, which a tap sets.</summary>
		internal static RaycastHit bajoPuntero;

		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = bajoPuntero;
			return hitInfo.collider != null;
		}
	}
}
