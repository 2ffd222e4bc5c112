/*
 * Keeps one stack of spare objects per type in a shared static dictionary, keyed by the type named
 * in each call. Release creates a type's stack the first time an object of that type comes back.
 * Both Get methods pop from that stack, or build a fresh object through CreateInstance when there
 * is no stack or it is empty. removeAll drops a type's stack entirely.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Reflection;


namespace GameLib.Utils
{
	// static pool hash.
	public static class ObjectPools
	{
		static Dictionary<Type, object> poolDictionary = new Dictionary<Type, object>();
		public static object Get(string name)
		{
			Debug.Log(name);
			object poolData = null;
			object instance = null;
			Type t = Type.GetType(name);

			// T is not known at compile time here, so the closed Stack<t> type is built and its
			// Count and Pop are reached through reflection.
			Type pType = typeof(Stack<>).MakeGenericType(new Type[] { t });

			poolDictionary.TryGetValue(t, out poolData);
			if (poolData == null)
			{
				instance = CreateInstance(t);
			}
			else {
				int stackCount = Convert.ToInt32(pType.GetProperty("Count").GetValue(poolData, null));
				if (stackCount > 0)
				{
					instance = pType.InvokeMember("Pop", BindingFlags.InvokeMethod, null, poolData, null);
				}
				else {
					instance = CreateInstance(t);
				}
			}
			return instance;
		}

		public static T Get<T>()
		{
			T instance;
			object poolData = null;
			Type t = typeof(T);
			poolDictionary.TryGetValue(t, out poolData);
			Stack<T> pool = null;

			if (poolData != null)
			{
				pool = (Stack<T>)poolData;
			}
			if (pool == null)
			{
				instance = (T)CreateInstance(typeof(T));
			}
			else {
				if (pool.Count > 0)
				{
					instance = pool.Pop();
				}
				else {
					instance = (T)CreateInstance(typeof(T));
				}
			}
			return instance;
		}

		/// <summary>
		/// Objects are filed under the compile-time type T of the call, and an object already on
		/// that stack is not pushed again.
		/// </summary>
		public static void Release<T>(T obj)
		{
			if (obj != null)
			{
				object poolData = null;
				Type t = typeof(T);
				poolDictionary.TryGetValue(t, out poolData);
				Stack<T> pool = null;
				if (poolData != null)
				{
					pool = (Stack<T>)poolData;
				}
				if (pool == null)
				{
					pool = new Stack<T>();
					poolDictionary.Add(t, pool);
				}
				if (!pool.Contains(obj))
				{
					pool.Push(obj);
				}
			}
		}

		public static void removeAll<T>()
		{
			object poolData = null;
			Type t = typeof(T);
			poolDictionary.TryGetValue(t, out poolData);
			Stack<T> pool = null;
			if (poolData != null)
			{
				pool = (Stack<T>)poolData;
				poolDictionary.Remove(t);
			}
			if (pool != null)
			{
				pool.Clear();
			}
		}
		static object CreateInstance(Type t)
		{
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>))
			{
				t = Nullable.GetUnderlyingType(t);
			}
			// Passing true lets a non-public parameterless constructor be used; a Nullable<X>
			// request builds an X instead.
			return Activator.CreateInstance(t, true);
		}

	}

}
