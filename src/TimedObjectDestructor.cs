/*
 * Schedules destruction of this game object timeOut seconds after Awake, with one second as the
 * default.
 */
using UnityEngine;

[System.Serializable]
public class TimedObjectDestructor : MonoBehaviour
{
	public float timeOut;
    public bool detachChildren;

    public TimedObjectDestructor()
    {
        timeOut = 1.0F;
    }

	public virtual void Awake()
	{
		Invoke("DestroyNow", timeOut);
	}

	public virtual void DestroyNow()
	{
		if (detachChildren)
		{
			// Unparents the children first so they outlive this object.
			transform.DetachChildren();
		}
		GameObject.DestroyObject(gameObject);
	}

}
