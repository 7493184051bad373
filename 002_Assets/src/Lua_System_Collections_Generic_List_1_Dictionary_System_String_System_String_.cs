/*
 * Lets Lua scripts use List<Dictionary<string, string>>. reg registers the static wrappers below
 * under the type name ListDictStrStr, along with the Capacity and Count properties and the
 * constructor. Each method wrapper takes the list from slot 1 through checkSelf and reads its
 * arguments from slot 2 onward with checkType or LuaDelegation.checkDelegate. It then calls the
 * matching List method, pushes true followed by any result, and returns how many values it pushed.
 * Overloaded wrappers choose a branch from the pua_gettop count or from matchType, and any
 * exception goes to LuaObject.error.
 */
using com.tencent.pandora;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

/// <summary>
/// Holds no instance state: every wrapper is static and works only on the list and arguments it
/// reads from the Lua state passed in, so the same wrappers serve every list instance.
/// </summary>
public class Lua_System_Collections_Generic_List_1_Dictionary_System_String_System_String_ : LuaObject {

    /// <summary>
    /// Builds the Lua-side type for the list. The addMember calls fill the table that getTypeTable
    /// opens under ListDictStrStr, and createTypeMetatable comes last, after every member is added.
    /// </summary>
    public static void reg(IntPtr l) {
        LuaObject.getTypeTable(l, "ListDictStrStr");
        // Each LuaCSFunction below is registered without an explicit name. The indexer pair
        // getItem and setItem is registered the same way, just before the named properties.
        LuaObject.addMember(l, new LuaCSFunction(Add));
        LuaObject.addMember(l, new LuaCSFunction(AddRange));
        LuaObject.addMember(l, new LuaCSFunction(AsReadOnly));
        LuaObject.addMember(l, new LuaCSFunction(BinarySearch));
        LuaObject.addMember(l, new LuaCSFunction(Clear));
        LuaObject.addMember(l, new LuaCSFunction(Contains));
        LuaObject.addMember(l, new LuaCSFunction(Exists));
        LuaObject.addMember(l, new LuaCSFunction(Find));
        LuaObject.addMember(l, new LuaCSFunction(FindAll));
        LuaObject.addMember(l, new LuaCSFunction(FindIndex));
        LuaObject.addMember(l, new LuaCSFunction(FindLast));
        LuaObject.addMember(l, new LuaCSFunction(FindLastIndex));
        LuaObject.addMember(l, new LuaCSFunction(ForEach));
        LuaObject.addMember(l, new LuaCSFunction(GetRange));
        LuaObject.addMember(l, new LuaCSFunction(IndexOf));
        LuaObject.addMember(l, new LuaCSFunction(Insert));
        LuaObject.addMember(l, new LuaCSFunction(InsertRange));
        LuaObject.addMember(l, new LuaCSFunction(LastIndexOf));
        LuaObject.addMember(l, new LuaCSFunction(Remove));
        LuaObject.addMember(l, new LuaCSFunction(RemoveAll));
        LuaObject.addMember(l, new LuaCSFunction(RemoveAt));
        LuaObject.addMember(l, new LuaCSFunction(RemoveRange));
        LuaObject.addMember(l, new LuaCSFunction(Reverse));
        LuaObject.addMember(l, new LuaCSFunction(Sort));
        LuaObject.addMember(l, new LuaCSFunction(ToArray));
        LuaObject.addMember(l, new LuaCSFunction(TrimExcess));
        LuaObject.addMember(l, new LuaCSFunction(TrueForAll));
        LuaObject.addMember(l, new LuaCSFunction(getItem));
        LuaObject.addMember(l, new LuaCSFunction(setItem));
        // Capacity gets both a getter and a setter, so Lua code can read it and also assign to it
        // to grow or shrink the list's backing storage.
        LuaObject.addMember(l, "Capacity", new LuaCSFunction(get_Capacity), new LuaCSFunction(set_Capacity), true);
        // Count is registered with a null setter, so only its getter is available to Lua code and
        // it stays read-only there.
        LuaObject.addMember(l, "Count", new LuaCSFunction(get_Count), (LuaCSFunction) null, true);
        // Binds the constructor wrapper and the CLR type List<Dictionary<string, string>> to the
        // type. This call is made after every member has been added.
        LuaObject.createTypeMetatable(l, new LuaCSFunction(constructor), typeof(List<Dictionary<string, string>>));
    }

    public Lua_System_Collections_Generic_List_1_Dictionary_System_String_System_String_() {
    }

    /// <summary>
    /// Creates a new list for Lua. Slot 1 is never read here, and the one optional argument sits in
    /// slot 2. On success it pushes true and the new list, returning 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
      try {
        // The branches compare this count against the slots they read. A count of 1 means nothing
        // was passed beyond slot 1.
        int num = LuaDLL.pua_gettop(l);
        // With no argument the list starts empty, with the default capacity.
        if (num == 1) {
          List<System.Collections.Generic.Dictionary<string, string>> t = new List<System.Collections.Generic.Dictionary<string, string>>();
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, (object) t);
          return 2;
        }
        // The sequence overload is tried before the int overload, so a slot-2 value that matchType
        // accepts as IEnumerable<Dictionary<string, string>> is copied from rather than treated as
        // a capacity.
        if (LuaObject.matchType(l, num, 2, typeof (IEnumerable<System.Collections.Generic.Dictionary<string, string>>))) {
          IEnumerable<System.Collections.Generic.Dictionary<string, string>> collection;
          LuaObject.checkType<IEnumerable<System.Collections.Generic.Dictionary<string, string>>>(l, 2, out collection);
          // The new list copies the element references from the collection in enumeration order.
          // The dictionaries themselves are shared with the source, not duplicated.
          List<System.Collections.Generic.Dictionary<string, string>> t = new List<System.Collections.Generic.Dictionary<string, string>>(collection);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, (object) t);
          return 2;
        }
        if (LuaObject.matchType(l, num, 2, typeof (int))) {
          int capacity;
          LuaObject.checkType(l, 2, out capacity);
          // A negative capacity makes the List constructor throw ArgumentOutOfRangeException. That
          // exception is caught below and turned into a Lua error.
          List<System.Collections.Generic.Dictionary<string, string>> t = new List<System.Collections.Generic.Dictionary<string, string>>(capacity);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, (object) t);
          return 2;
        }
        // When no overload fits, the constructor reports through LuaObject.error. The method
        // wrappers instead push false and a message string.
        return LuaObject.error(l, "New object failed.");
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Appends the dictionary from slot 2 to the end of the list. It pushes only true and returns
    /// 1, because List.Add has no result to pass back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Add(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        System.Collections.Generic.Dictionary<string, string> item;
        LuaObject.checkType<System.Collections.Generic.Dictionary<string, string>>(l, 2, out item);
        // List allows null elements for a reference type, so whatever checkType produced for slot
        // 2 is stored as is, and Count grows by one.
        t.Add(item);
        LuaObject.pushValue(l, true);
        return 1;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Appends every dictionary from the collection in slot 2, in enumeration order, to the end of
    /// the list. It returns 1 with just the success flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int AddRange(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        IEnumerable<System.Collections.Generic.Dictionary<string, string>> collection;
        LuaObject.checkType<IEnumerable<System.Collections.Generic.Dictionary<string, string>>>(l, 2, out collection);
        // If the collection is the list itself, List.AddRange doubles it. A list of 2 items
        // becomes 4, with the original two repeated.
        t.AddRange(collection);
        LuaObject.pushValue(l, true);
        return 1;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Returns a ReadOnlyCollection that wraps this list rather than copying it. Later changes made
    /// through the list are visible through the wrapper.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int AsReadOnly(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        ReadOnlyCollection<System.Collections.Generic.Dictionary<string, string>> o = t.AsReadOnly();
        LuaObject.pushValue(l, true);
        LuaObject.pushValue(l, (object) o);
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Searches a sorted list and pushes true and the resulting index. The branch is chosen by
    /// count: 2 is item only, 3 is item plus comparer, and 5 is index, count, item and comparer. A
    /// count of 4 matches nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int BinarySearch(IntPtr l) {
      try {
        int num = LuaDLL.pua_gettop(l);
        if (num == 2) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          System.Collections.Generic.Dictionary<string, string> item;
          LuaObject.checkType<System.Collections.Generic.Dictionary<string, string>>(l, 2, out item);
          // List.BinarySearch returns the item's index when found. Otherwise it returns the
          // bitwise complement of the insertion point: in a 3-element list where the item belongs
          // at index 2, the result is ~2, which is -3.
          int o = t.BinarySearch(item);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, o);
          return 2;
        }
        if (num == 3) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          System.Collections.Generic.Dictionary<string, string> item;
          LuaObject.checkType<System.Collections.Generic.Dictionary<string, string>>(l, 2, out item);
          IComparer<System.Collections.Generic.Dictionary<string, string>> comparer;
          LuaObject.checkType<IComparer<System.Collections.Generic.Dictionary<string, string>>>(l, 3, out comparer);
          // The comparer from slot 3 decides the ordering. The list must already be sorted by that
          // same ordering for the result to be meaningful.
          int o = t.BinarySearch(item, comparer);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, o);
          return 2;
        }
        if (num == 5) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          int index;
          LuaObject.checkType(l, 2, out index);
          int count;
          LuaObject.checkType(l, 3, out count);
          System.Collections.Generic.Dictionary<string, string> item;
          LuaObject.checkType<System.Collections.Generic.Dictionary<string, string>>(l, 4, out item);
          IComparer<System.Collections.Generic.Dictionary<string, string>> comparer;
          LuaObject.checkType<IComparer<System.Collections.Generic.Dictionary<string, string>>>(l, 5, out comparer);
          // Only the range index..index+count-1 is searched: index 2 and count 3 covers positions
          // 2, 3 and 4. A range that runs past Count makes List throw, and the exception is caught
          // below.
          int o = t.BinarySearch(index, count, item, comparer);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, o);
          return 2;
        }
        // This fallback pushes false and a message rather than raising a Lua error, and returns 2
        // so the caller can test the flag.
        LuaObject.pushValue(l, false);
        LuaDLL.pua_pushstring(l, "No matched override function to call");
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Removes every element, so Count becomes 0. Capacity is left unchanged, and TrimExcess can
    /// reduce it afterwards.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Clear(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        t.Clear();
        LuaObject.pushValue(l, true);
        return 1;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Pushes true and whether the list holds the slot-2 dictionary. Dictionary does not override
    /// Equals, so a match means the very same instance, not one with equal contents.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Contains(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        System.Collections.Generic.Dictionary<string, string> item;
        LuaObject.checkType<System.Collections.Generic.Dictionary<string, string>>(l, 2, out item);
        bool o = t.Contains(item);
        LuaObject.pushValue(l, true);
        LuaObject.pushValue(l, o);
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// The predicate from slot 2 is called on elements in order until one returns true. Any
    /// exception it throws propagates into the catch below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Exists(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        Predicate<System.Collections.Generic.Dictionary<string, string>> predicate;
        LuaDelegation.checkDelegate(l, 2, out predicate);
        bool o = t.Exists(predicate);
        LuaObject.pushValue(l, true);
        LuaObject.pushValue(l, o);
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Pushes the first element the predicate accepts. When none matches, List.Find returns null,
    /// which is pushed after true, so the flag alone does not tell found from not found.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Find(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        Predicate<System.Collections.Generic.Dictionary<string, string>> predicate;
        LuaDelegation.checkDelegate(l, 2, out predicate);
        System.Collections.Generic.Dictionary<string, string> o = t.Find(predicate);
        LuaObject.pushValue(l, true);
        LuaObject.pushValue(l, (object) o);
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Pushes a new list holding every matching element in original order. It is empty rather than
    /// null when nothing matches, and the dictionaries are shared with this list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int FindAll(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        Predicate<System.Collections.Generic.Dictionary<string, string>> predicate;
        LuaDelegation.checkDelegate(l, 2, out predicate);
        List<System.Collections.Generic.Dictionary<string, string>> o = t.FindAll(predicate);
        LuaObject.pushValue(l, true);
        LuaObject.pushValue(l, (object) o);
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Pushes the index of the first element the predicate accepts, or -1 when none does. The count
    /// selects among three overloads: predicate only, start plus predicate, or start, count and
    /// predicate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int FindIndex(IntPtr l) {
      try {
        int num = LuaDLL.pua_gettop(l);
        if (num == 2) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          Predicate<System.Collections.Generic.Dictionary<string, string>> predicate;
          LuaDelegation.checkDelegate(l, 2, out predicate);
          int o = t.FindIndex(predicate);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, o);
          return 2;
        }
        if (num == 3) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          int startIndex;
          LuaObject.checkType(l, 2, out startIndex);
          Predicate<System.Collections.Generic.Dictionary<string, string>> predicate;
          LuaDelegation.checkDelegate(l, 3, out predicate);
          // The search runs from startIndex to the end of the list: startIndex 3 in a 5-element
          // list examines positions 3 and 4. A startIndex above Count makes List throw.
          int o = t.FindIndex(startIndex, predicate);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, o);
          return 2;
        }
        if (num == 4) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          int startIndex;
          LuaObject.checkType(l, 2, out startIndex);
          int count;
          LuaObject.checkType(l, 3, out count);
          Predicate<System.Collections.Generic.Dictionary<string, string>> predicate;
          LuaDelegation.checkDelegate(l, 4, out predicate);
          // Examines count elements starting at startIndex, so start 1 and count 2 checks
          // positions 1 and 2 only.
          int o = t.FindIndex(startIndex, count, predicate);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, o);
          return 2;
        }
        LuaObject.pushValue(l, false);
        LuaDLL.pua_pushstring(l, "No matched override function to call");
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Scans from the end and pushes the last element the predicate accepts, or null when none
    /// matches.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int FindLast(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        Predicate<System.Collections.Generic.Dictionary<string, string>> predicate;
        LuaDelegation.checkDelegate(l, 2, out predicate);
        System.Collections.Generic.Dictionary<string, string> o = t.FindLast(predicate);
        LuaObject.pushValue(l, true);
        LuaObject.pushValue(l, (object) o);
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Pushes the index of the last matching element, or -1. The overloads mirror FindIndex, but
    /// the search runs backward.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int FindLastIndex(IntPtr l) {
      try {
        int num = LuaDLL.pua_gettop(l);
        if (num == 2) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          Predicate<System.Collections.Generic.Dictionary<string, string>> predicate;
          LuaDelegation.checkDelegate(l, 2, out predicate);
          int o = t.FindLastIndex(predicate);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, o);
          return 2;
        }
        if (num == 3) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          int startIndex;
          LuaObject.checkType(l, 2, out startIndex);
          Predicate<System.Collections.Generic.Dictionary<string, string>> predicate;
          LuaDelegation.checkDelegate(l, 3, out predicate);
          // The search runs backward from startIndex to position 0: startIndex 3 examines 3, 2, 1
          // and 0.
          int o = t.FindLastIndex(startIndex, predicate);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, o);
          return 2;
        }
        if (num == 4) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          int startIndex;
          LuaObject.checkType(l, 2, out startIndex);
          int count;
          LuaObject.checkType(l, 3, out count);
          Predicate<System.Collections.Generic.Dictionary<string, string>> predicate;
          LuaDelegation.checkDelegate(l, 4, out predicate);
          // Examines count elements going backward from startIndex. Start 5 and count 3 checks
          // positions 5, 4 and 3, so startIndex must be at least count-1.
          int o = t.FindLastIndex(startIndex, count, predicate);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, o);
          return 2;
        }
        LuaObject.pushValue(l, false);
        LuaDLL.pua_pushstring(l, "No matched override function to call");
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Calls the Action from slot 2 once per element, in order. Changing the list's length from
    /// inside the callback makes List.ForEach throw InvalidOperationException, which is caught
    /// below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int ForEach(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        Action<System.Collections.Generic.Dictionary<string, string>> action;
        LuaDelegation.checkDelegate(l, 2, out action);
        t.ForEach(action);
        LuaObject.pushValue(l, true);
        return 1;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Pushes a new list holding count elements starting at index. It is a shallow copy: index 1
    /// and count 2 on [a, b, c, d] gives [b, c], sharing the same dictionaries.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetRange(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        int index;
        LuaObject.checkType(l, 2, out index);
        int count;
        LuaObject.checkType(l, 3, out count);
        List<System.Collections.Generic.Dictionary<string, string>> o = t.GetRange(index, count);
        LuaObject.pushValue(l, true);
        LuaObject.pushValue(l, (object) o);
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Pushes the first position of the slot-2 dictionary, matched by reference, or -1. Counts 3
    /// and 4 add a start index and an element count.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int IndexOf(IntPtr l) {
      try {
        int num = LuaDLL.pua_gettop(l);
        if (num == 2) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          System.Collections.Generic.Dictionary<string, string> item;
          LuaObject.checkType<System.Collections.Generic.Dictionary<string, string>>(l, 2, out item);
          int o = t.IndexOf(item);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, o);
          return 2;
        }
        if (num == 3) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          System.Collections.Generic.Dictionary<string, string> item;
          LuaObject.checkType<System.Collections.Generic.Dictionary<string, string>>(l, 2, out item);
          int index;
          LuaObject.checkType(l, 3, out index);
          // Searches from index to the end of the list, so items before index are ignored even if
          // they match.
          int o = t.IndexOf(item, index);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, o);
          return 2;
        }
        if (num == 4) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          System.Collections.Generic.Dictionary<string, string> item;
          LuaObject.checkType<System.Collections.Generic.Dictionary<string, string>>(l, 2, out item);
          int index;
          LuaObject.checkType(l, 3, out index);
          int count;
          LuaObject.checkType(l, 4, out count);
          // Searches only positions index..index+count-1. If that range runs past Count, List
          // throws and the exception is caught below.
          int o = t.IndexOf(item, index, count);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, o);
          return 2;
        }
        LuaObject.pushValue(l, false);
        LuaDLL.pua_pushstring(l, "No matched override function to call");
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Inserts the slot-3 dictionary at the slot-2 index, which is used unchanged as a zero-based
    /// position. Index 0 puts it first, and index equal to Count appends it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Insert(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        int index;
        LuaObject.checkType(l, 2, out index);
        System.Collections.Generic.Dictionary<string, string> item;
        LuaObject.checkType<System.Collections.Generic.Dictionary<string, string>>(l, 3, out item);
        // Elements at index and beyond shift up by one. An index below 0 or above Count throws
        // ArgumentOutOfRangeException.
        t.Insert(index, item);
        LuaObject.pushValue(l, true);
        return 1;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Inserts every element of the slot-3 collection at the slot-2 index, keeping their order.
    /// Inserting at index 1 of [a, b] with [x, y] gives [a, x, y, b].
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int InsertRange(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        int index;
        LuaObject.checkType(l, 2, out index);
        IEnumerable<System.Collections.Generic.Dictionary<string, string>> collection;
        LuaObject.checkType<IEnumerable<System.Collections.Generic.Dictionary<string, string>>>(l, 3, out collection);
        t.InsertRange(index, collection);
        LuaObject.pushValue(l, true);
        return 1;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Pushes the last position of the dictionary, matched by reference, or -1. The 3- and
    /// 4-argument forms search backward from a start index.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int LastIndexOf(IntPtr l) {
      try {
        int num = LuaDLL.pua_gettop(l);
        if (num == 2) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          System.Collections.Generic.Dictionary<string, string> item;
          LuaObject.checkType<System.Collections.Generic.Dictionary<string, string>>(l, 2, out item);
          int o = t.LastIndexOf(item);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, o);
          return 2;
        }
        if (num == 3) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          System.Collections.Generic.Dictionary<string, string> item;
          LuaObject.checkType<System.Collections.Generic.Dictionary<string, string>>(l, 2, out item);
          int startIndex;
          LuaObject.checkType(l, 3, out startIndex);
          // Searches backward from startIndex to 0: startIndex 2 examines positions 2, 1 and 0.
          int o = t.LastIndexOf(item, startIndex);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, o);
          return 2;
        }
        if (num == 4) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          System.Collections.Generic.Dictionary<string, string> item;
          LuaObject.checkType<System.Collections.Generic.Dictionary<string, string>>(l, 2, out item);
          int index;
          LuaObject.checkType(l, 3, out index);
          int count;
          LuaObject.checkType(l, 4, out count);
          // Examines count positions going backward from index. Index 4 and count 2 checks
          // positions 4 and 3.
          int o = t.LastIndexOf(item, index, count);
          LuaObject.pushValue(l, true);
          LuaObject.pushValue(l, o);
          return 2;
        }
        LuaObject.pushValue(l, false);
        LuaDLL.pua_pushstring(l, "No matched override function to call");
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Removes the first occurrence of the exact dictionary instance. It pushes true and whether
    /// anything was removed, which is false when the instance was absent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Remove(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        System.Collections.Generic.Dictionary<string, string> item;
        LuaObject.checkType<System.Collections.Generic.Dictionary<string, string>>(l, 2, out item);
        bool o = t.Remove(item);
        LuaObject.pushValue(l, true);
        LuaObject.pushValue(l, o);
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Removes every element the predicate accepts and pushes how many were removed. For example,
    /// removing the 2 matches from a 5-element list pushes 2 and leaves Count at 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RemoveAll(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        Predicate<System.Collections.Generic.Dictionary<string, string>> predicate;
        LuaDelegation.checkDelegate(l, 2, out predicate);
        int o = t.RemoveAll(predicate);
        LuaObject.pushValue(l, true);
        LuaObject.pushValue(l, o);
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Removes the element at the zero-based index, and later elements shift down by one. An index
    /// below 0 or at or above Count throws, and the exception is caught below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RemoveAt(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        int index;
        LuaObject.checkType(l, 2, out index);
        t.RemoveAt(index);
        LuaObject.pushValue(l, true);
        return 1;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Removes count elements starting at index: index 1 and count 2 on [a, b, c, d] leaves [a, d].
    /// A count of 0 removes nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RemoveRange(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        int index;
        LuaObject.checkType(l, 2, out index);
        int count;
        LuaObject.checkType(l, 3, out count);
        t.RemoveRange(index, count);
        LuaObject.pushValue(l, true);
        return 1;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Reverses element order. A count of 1 reverses the whole list, and a count of 3 reverses only
    /// count elements starting at index. A count of 2 falls through to the no-match result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Reverse(IntPtr l) {
      try {
        int num = LuaDLL.pua_gettop(l);
        if (num == 1) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          t.Reverse();
          LuaObject.pushValue(l, true);
          return 1;
        }
        if (num == 3) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          int index;
          LuaObject.checkType(l, 2, out index);
          int count;
          LuaObject.checkType(l, 3, out count);
          // Reverses only the given span: index 1 and count 3 on [a, b, c, d, e] gives [a, d, c,
          // b, e].
          t.Reverse(index, count);
          LuaObject.pushValue(l, true);
          return 1;
        }
        LuaObject.pushValue(l, false);
        LuaDLL.pua_pushstring(l, "No matched override function to call");
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Sorts in place. The branches are tried in order: no argument, then a Comparison delegate in
    /// slot 2, then an IComparer in slot 2, then index, count and comparer when the count is 4.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Sort(IntPtr l) {
      try {
        int num = LuaDLL.pua_gettop(l);
        if (num == 1) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          t.Sort();
          LuaObject.pushValue(l, true);
          return 1;
        }
        // The Comparison check comes before the IComparer check, so a slot-2 value that matchType
        // accepts as a Comparison is always used as a delegate.
        if (LuaObject.matchType(l, num, 2, typeof (Comparison<System.Collections.Generic.Dictionary<string, string>>))) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          Comparison<System.Collections.Generic.Dictionary<string, string>> comparison;
          LuaDelegation.checkDelegate(l, 2, out comparison);
          // The comparison returns negative, zero or positive to order two dictionaries. List.Sort
          // is not stable, so elements that compare equal may change relative order.
          t.Sort(comparison);
          LuaObject.pushValue(l, true);
          return 1;
        }
        if (LuaObject.matchType(l, num, 2, typeof (IComparer<System.Collections.Generic.Dictionary<string, string>>))) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          IComparer<System.Collections.Generic.Dictionary<string, string>> comparer;
          LuaObject.checkType<IComparer<System.Collections.Generic.Dictionary<string, string>>>(l, 2, out comparer);
          t.Sort(comparer);
          LuaObject.pushValue(l, true);
          return 1;
        }
        if (num == 4) {
          List<System.Collections.Generic.Dictionary<string, string>> t;
          t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
          int index;
          LuaObject.checkType(l, 2, out index);
          int count;
          LuaObject.checkType(l, 3, out count);
          IComparer<System.Collections.Generic.Dictionary<string, string>> comparer;
          LuaObject.checkType<IComparer<System.Collections.Generic.Dictionary<string, string>>>(l, 4, out comparer);
          // Sorts only the range index..index+count-1 with the slot-4 comparer, leaving elements
          // outside that range in place.
          t.Sort(index, count, comparer);
          LuaObject.pushValue(l, true);
          return 1;
        }
        LuaObject.pushValue(l, false);
        LuaDLL.pua_pushstring(l, "No matched override function to call");
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Pushes a new array holding the element references in list order. The array is pushed through
    /// the Array overload of pushValue, and later changes to the list do not alter it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int ToArray(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        System.Collections.Generic.Dictionary<string, string>[] v = t.ToArray();
        LuaObject.pushValue(l, true);
        LuaObject.pushValue(l, (Array) v);
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Lets List shrink Capacity toward Count to release unused slots. Elements and Count are
    /// unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int TrimExcess(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        t.TrimExcess();
        LuaObject.pushValue(l, true);
        return 1;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Pushes true and whether the predicate accepts every element. An empty list yields true
    /// because no element fails.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int TrueForAll(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        Predicate<System.Collections.Generic.Dictionary<string, string>> predicate;
        LuaDelegation.checkDelegate(l, 2, out predicate);
        bool o = t.TrueForAll(predicate);
        LuaObject.pushValue(l, true);
        LuaObject.pushValue(l, o);
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Pushes true and the current Capacity, which is always at least Count.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Capacity(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        LuaObject.pushValue(l, true);
        LuaObject.pushValue(l, t.Capacity);
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Assigns the slot-2 number as the new Capacity. A value below Count makes List throw
    /// ArgumentOutOfRangeException, and the exception is caught below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_Capacity(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        int index;
        LuaObject.checkType(l, 2, out index);
        t.Capacity = index;
        LuaObject.pushValue(l, true);
        return 1;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Pushes true and the number of elements currently stored, which Lua code can read but not
    /// assign.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Count(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        LuaObject.pushValue(l, true);
        LuaObject.pushValue(l, t.Count);
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Reads one element by the slot-2 index, used unchanged as a zero-based C# index. Index 0 is
    /// the first element, and an index at or beyond Count throws.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getItem(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        int index;
        LuaObject.checkType(l, 2, out index);
        // The dictionary is returned by reference, so changes Lua code makes to it affect the one
        // held in the list.
        System.Collections.Generic.Dictionary<string, string> o = t[index];
        LuaObject.pushValue(l, true);
        LuaObject.pushValue(l, (object) o);
        return 2;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }

    /// <summary>
    /// Replaces the element at the slot-2 zero-based index with the slot-3 dictionary. This cannot
    /// append, because an index equal to Count throws just as for reading.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int setItem(IntPtr l) {
      try {
        List<System.Collections.Generic.Dictionary<string, string>> t;
        t = (List<System.Collections.Generic.Dictionary<string, string>>) LuaObject.checkSelf(l);
        int index;
        LuaObject.checkType(l, 2, out index);
        System.Collections.Generic.Dictionary<string, string> obj;
        LuaObject.checkType<System.Collections.Generic.Dictionary<string, string>>(l, 3, out obj);
        t[index] = obj;
        LuaObject.pushValue(l, true);
        return 1;
      }
      catch (Exception e) {
        return LuaObject.error(l, e);
      }
    }
}
