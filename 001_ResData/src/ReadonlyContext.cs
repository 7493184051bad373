/*
 * Read-only view over a List<T>: indexing, Count and enumeration pass straight through to the
 * wrapped list, and no member changes it. The AddRange extension copies a view's items into
 * another list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 只读列表包装
/// </summary>
/// <typeparam name="T"></typeparam>
public struct ReadonlyContext<T>
{
    private List<T> Reference;

    public ReadonlyContext(List<T> InReference)
    {
        Reference = InReference;
    }

    public ReadonlyContext<T>.Enumerator GetEnumerator()
    {
        return new ReadonlyContext<T>.Enumerator(Reference);
    }

    /// <summary>
    /// Count and the indexer dereference the list, so check this first on a default-constructed
    /// view.
    /// </summary>
    public bool isValidReference
    {
        get
        {
            return Reference != null;
        }
    }

    public T this[int index]
    {
        get
        {
            return Reference[index];
        }
    }

    public int Count
    {
        get
        {
            return Reference.Count;
        }
    }

    /// <summary>
    /// Being a struct returned from GetEnumerator, foreach over a ReadonlyContext uses it without
    /// boxing; it wraps List&lt;T&gt;.Enumerator, so changing the list while iterating makes
    /// MoveNext throw.
    /// </summary>
    public struct Enumerator : IEnumerator, IDisposable, IEnumerator<T>
    {
        private List<T> Reference;
        private List<T>.Enumerator IterReference;

        public Enumerator(List<T> InRefernce)
        {
            Reference = InRefernce;
            IterReference = InRefernce.GetEnumerator();
        }

        object IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public T Current
        {
            get
            {
                return IterReference.Current;
            }
        }

        public void Reset()
        {
            IterReference = Reference.GetEnumerator();
        }

        public void Dispose()
        {
            IterReference.Dispose();
            Reference = null;
        }

        public bool MoveNext()
        {
            return IterReference.MoveNext();
        }
    }
}

public static class ReadonlyContextExtension
{
    /// <summary>
    /// Items are appended in list order, one Add at a time.
    /// </summary>
    public static void AddRange<T>(this List<T> InListRef, ReadonlyContext<T> InTarget)
    {
        ReadonlyContext<T>.Enumerator iter = InTarget.GetEnumerator();
        while (iter.MoveNext())
        {
            InListRef.Add(iter.Current);
        }
    }
}
