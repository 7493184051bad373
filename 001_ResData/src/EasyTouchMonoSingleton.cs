/*
 * Lazily provides one shared instance per component type T. The getter reuses a scene object or
 * creates a new GameObject, and Awake registers the first instance that wakes.
 */
using UnityEngine;

public abstract class EasyTouchMonoSingleton<T> : MonoBehaviour where T : EasyTouchMonoSingleton<T>
{
	private static T m_Instance;
    protected EasyTouchMonoSingleton()
    {
    }

    public static T instance 
	{
		get
		{
			if( null == m_Instance ) {
				m_Instance = FindObjectOfType(typeof(T)) as T;
				if( null == m_Instance ) {
                    m_Instance = new GameObject( "Singleton of "+typeof(T), typeof(T) ).GetComponent<T>();
                    // Init runs only for instances created here, not ones found or registered by
                    // Awake.
                    m_Instance.Init();
				}
			}

			return m_Instance;
		}
	}
	
	void Awake()
	{
		if( null == m_Instance ) {
			m_Instance = this as T;
		}
	}

	public virtual void Init() {

	}

	void OnApplicationQuit() {
		m_Instance = null;
	}
}
