// Stand-in for the Facebook SDK, a sign-in service that is not rebuilt here: the loader base class,
// the Facebook interface, the iOS bridge (no members are called) and the component factory.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace FB
{
	public interface IFacebook
	{
	}

	public class IOSFacebook : MonoBehaviour, IFacebook
	{
	}

	// The SDK's object: it holds one component of each type, added the first time it is asked for.
	public static class FBComponentFactory
	{
		private static Dictionary<Type, object> myComponents = new Dictionary<Type, object>();

		public static T GetComponent<T>() where T : MonoBehaviour, new()
		{
			if (!myComponents.ContainsKey(typeof(T)))
				myComponents[typeof(T)] = new T();

			return (T)myComponents[typeof(T)];
		}
	}

	public abstract class CompiledFacebookLoader : MonoBehaviour
	{
		// The Facebook the SDK uses, once a loader has started.
		public static IFacebook myActiveFacebook;

		protected abstract IFacebook fb { get; }

		void Start()
		{
			myActiveFacebook = fb;
		}
	}
}
