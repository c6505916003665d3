// Stand-in for the Unity 4 engine, which can't be had here (see README): only the members that src/
// and the player call, doing the engine's plain work. Named clips whose time runs.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AnimationClip
	{
		public string name;
		public float length;
	}

	public class AnimationState
	{
		public string name;
		public float speed = 1;
		public float time;
		public float length;
		internal bool enabled;
	}

	public class Animation : Component, IEnumerable
	{
		/// <summary>The default clip, which starts by itself when the object starts or is activated again.</summary>
		public AnimationClip clip;
		public bool playAutomatically = true;
		readonly Dictionary<string, AnimationState> estados = new Dictionary<string, AnimationState>();

		public void AddClip(AnimationClip clip, string newName)
		{
			estados[newName] = new AnimationState { name = newName, length = clip.length };
		}

		/// <summary>The clip's state, or null when there is no clip of that name.</summary>
		public AnimationState this[string name]
		{
			get
			{
				AnimationState estado;
				estados.TryGetValue(name, out estado);
				return estado;
			}
		}

		/// <summary>Stops the other clips and starts this one; a clip already playing is not rewound.</summary>
		public bool Play(string animation)
		{
			if (this[animation] == null)
			{
				return false;
			}
			foreach (string otro in estados.Keys)
			{
				if (otro != animation)
				{
					Stop(otro);
				}
			}
			this[animation].enabled = true;
			return true;
		}

		public void Stop(string name)
		{
			this[name].enabled = false;
			this[name].time = 0;
		}

		public bool IsPlaying(string name)
		{
			return this[name] != null && this[name].enabled;
		}

		/// <summary>Each clip's state.</summary>
		public IEnumerator GetEnumerator()
		{
			return estados.Values.GetEnumerator();
		}

		internal void ArrancaSola()
		{
			if (playAutomatically && clip != null)
			{
				Play(clip.name);
			}
		}

		/// <summary>A playing clip's time grows by deltaTime x speed; at its length it stops and rewinds.</summary>
		internal void Avanza(float deltaTime)
		{
			foreach (AnimationState estado in estados.Values)
			{
				if (estado.enabled)
				{
					estado.time += deltaTime * estado.speed;
					if (estado.time >= estado.length)
					{
						Stop(estado.name);
					}
				}
			}
		}
	}
}
