/*
 * Stores an action as serializable Unity data. ActionScriptableAsset holds the timing flags, named
 * parameters, template objects, tracks and preload paths. Each track holds an ordered event list,
 * and each event carries named properties. Every property value is a ValueTypeSerializer: a type
 * string plus raw bytes. Nothing here reads or writes those bytes, so whatever encodes them and
 * whatever decodes them must agree on the type string.
 */
using UnityEngine;
using System;

namespace AGE
{
	/// <summary>
	/// These are lowercase type tags. AGE.TypeString holds CLR-style names such as Int32 and Single
	/// for similar kinds, so a string from one set will not match a constant from the other.
	/// </summary>
	public class AGETypeString
	{
		public const string TS_INT="int";
		public const string TS_UINT="uint";
		public const string TS_FLOAT="float";
		public const string TS_BOOL="bool";
		public const string TS_STRING="string";
		public const string TS_VECTOR3="vector3";
		public const string TS_VECTOR3I="vector3i";
		public const string TS_QUATERNION="quaternion";
		public const string TS_EULERANGLE="eulerangle";
		public const string TS_TEMPOBJECT="templateobject";
        public const string TS_ENUM = "enum";
        public const string TS_TRACKOBJECT = "trackobject";
        public const string TS_ARRAY = "array";
    }

    [Serializable]
    public class PreLoadResourceSerialize
    {
        public string[] PreLoadActionPaths;
        public string[] PreLoadPrefabPaths;
    }

    /// <summary>
    /// 动作文件ScriptableObject接口类
    /// </summary>
    public class ActionScriptableAsset : ScriptableObject
    {
        //最终的存储类型
        public float length;
		public bool loop;
		public string tag;

		public PropertySerializer[] refParamList;
        public TemplateObjectSerializer[] templateObjectList;
		public TrackSerialize[] trackList;
        public PreLoadResourceSerialize preLoadResource;
        
		/// <summary>
		/// Only length, loop and tag are copied from the action. The refParamList,
		/// templateObjectList, trackList and preLoadResource fields are not touched here and keep
		/// whatever they held before.
		/// </summary>
		public void ConvertByAction(Action action){
			this.length=action.length;
			this.loop=action.loop;
			this.tag=action.tag;
		}
    }
    
	[Serializable]
	public class PropertySerializer{
		public string name;
        public ValueTypeSerializer obj;
    }
    
	[Serializable]
	public class TemplateObjectSerializer{
		public string name;
		public int id;
        public bool isTemp;
    }

	[Serializable]
	public class TrackSerialize{
		public bool enabled;
		public int lod;
		public string typeName;
		
        //是否等待AIAction_End命令并执行OnActionCompleted后，继续播放事件链表
		public bool execOnActionCompleted;

        //是否强制执行OnForceStop
        public bool execOnForceStopped;
                                    
		//Play到轨道尾部就停止播放忽略loop
		public bool stopAfterLastEvent;
		//需要等待的条件数组
		public IntBoolSerializer[] waitForConditions;
        
        //事件队列
        public BaseEventSerializer[] eventList;
    }
    
	[Serializable]
	public class BaseEventSerializer{
		/// <summary>
		/// The event's start time and its length are separate fields, so an event spans from time
		/// to time + length on its track.
		/// </summary>
		public float time;
		public float length;
        public PropertySerializer[] property;
    }

	[Serializable]
	public class ValueTypeSerializer{
		/// <summary>
		/// The type names how the value bytes are to be read; this class stores both fields as
		/// given and never checks that they match.
		/// </summary>
		public string type;
		public byte[] value;
    }

	[Serializable]
	public class IntBoolSerializer{
		public int key;
		public bool value;
    }
    
}
