/*
 * Keeps released objects of T on a stack and hands them back from Get, building a new one with new
 * T() only when the stack is empty. The optional get and release callbacks run on each object as
 * it passes through.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace GameLib.Utils
{
	// Custom generic pool stack
	// --------------------------

	class ObjectPool<T> where T : new()
	{
		public ObjectPool(UnityAction<T> actionOnGet, UnityAction<T> actionOnRelease)
		{
			m_ActionOnGet = actionOnGet;
			m_ActionOnRelease = actionOnRelease;
		}

		//pool
		readonly Stack<T> m_Stack = new Stack<T>();

		UnityAction<T> m_ActionOnGet;
		UnityAction<T> m_ActionOnRelease;
		public int countAll { get; private set; }
		public int countActive { get { return countAll - countInactive; } }
		public int countInactive { get { return m_Stack.Count; } }

		public T Get()
		{
			T element;
			if (m_Stack.Count == 0)
			{
				element = new T();
				countAll++;
			}
			else {
				element = m_Stack.Pop();
			}
			if (m_ActionOnGet != null)
				m_ActionOnGet(element);
			return element;
		}

		public void Release(T element)
		{
			// A repeat release is logged only when the element is on top of the stack. The
			// Contains check below still keeps any duplicate from being pushed twice or seeing the
			// release callback again.
			if (m_Stack.Count > 0 && ReferenceEquals(m_Stack.Peek(), element))
				Debug.LogError("Internal error. Trying to destroy object that is already released to pool.");

			if (!m_Stack.Contains(element))
			{
				if (m_ActionOnRelease != null)
					m_ActionOnRelease(element);
				m_Stack.Push(element);
			}
		}
		/// <summary>
		/// Drops the waiting objects and both callbacks but leaves countAll as is, so countActive
		/// then equals countAll.
		/// </summary>
		public void clear()
		{
			m_Stack.Clear();
			m_ActionOnGet = null;
			m_ActionOnRelease = null;
		}
	}
}
