// Stand-in for the Unity 4 engine, which can't be had here (see README): only the members that src/
// and the player call, doing the engine's plain work. Objects, components and messages.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;

		public string name { get { return gameObject.name; } }
		public Transform transform { get { return gameObject.transform; } }
		public Animation animation { get { return gameObject.animation; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public ParticleSystem particleSystem { get { return gameObject.particleSystem; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject
	{
		/// <summary>Every object of the screen that is loaded, in the order it was made.</summary>
		public static readonly List<GameObject> escena = new List<GameObject>();

		public string name;
		bool activo = true;
		internal bool iniciado;
		readonly List<Component> componentes = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			escena.Add(this);
		}

		public bool activeSelf { get { return activo; } }
		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return GetComponent<Transform>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

		/// <summary>Activating an object again starts its default clip, as Unity does.</summary>
		public void SetActive(bool value)
		{
			bool activado = value && !activo;
			activo = value;
			if (activado && animation != null)
			{
				animation.ArrancaSola();
			}
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T componente = new T();
			componente.gameObject = this;
			componentes.Add(componente);
			return componente;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component componente in componentes)
			{
				if (componente is T)
				{
					return (T)componente;
				}
			}
			return null;
		}

		/// <summary>Finds an active object by name.</summary>
		public static GameObject Find(string name)
		{
			return escena.Find(g => g.activo && g.name == name);
		}

		/// <summary>Calls the named method, private too, on each component that has it; an inactive object gets nothing.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			if (!activo)
			{
				return;
			}
			foreach (Component componente in componentes.ToArray())
			{
				MethodInfo metodo = componente.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (metodo != null)
				{
					try
					{
						metodo.Invoke(componente, metodo.GetParameters().Length == 0 ? null : new[] { value });
					}
					catch (TargetInvocationException e)
					{
						throw e.InnerException;
					}
				}
			}
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		Vector3 adelante = new Vector3(0, 0, 1);

		public void LookAt(Vector3 worldPosition)
		{
			adelante = (worldPosition - position).normalized;
		}

		/// <summary>Moves along this transform's own axes, which LookAt turned.</summary>
		public void Translate(float x, float y, float z)
		{
			Vector3 derecha = Vector3.Cross(new Vector3(0, 1, 0), adelante).normalized;
			position = position + derecha * x + Vector3.Cross(adelante, derecha) * y + adelante * z;
		}
	}
}
