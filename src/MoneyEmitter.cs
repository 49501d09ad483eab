/*
 * Spawns coins on a self-restarting timer. Start waits interval seconds and calls Emitter. While
 * there is no crash and fuel is set, Emitter places one coin at this object's x and z and starts
 * Start again. Once that condition fails, the chain stops.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class MoneyEmitter : MonoBehaviour
{
	public GameObject[] money;

	public float interval;

	public MoneyEmitter()
	{
		this.interval = 1f;
	}

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(this.interval);
		this.Emitter();
	}

	public virtual void Emitter()
	{
		if (!Controller.playerCrashed && Controller.fuel)
		{
			// Random.Range with int bounds excludes the upper bound, so the index is 0 to 3 and
			// money needs at least four entries. The coin's y keeps the prefab's own value.
			GameObject coin = (GameObject)UnityEngine.Object.Instantiate(this.money[UnityEngine.Random.Range(0, 4)]);
			Vector3 position = coin.transform.position;
			position.x = base.transform.position.x;
			position.z = base.transform.position.z;
			coin.transform.position = position;
			this.StartCoroutine(this.Start());
		}
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			// Because the integer range excludes its top, a press always gives 1 and a release
			// gives 2 or 3. The new value applies to the next wait.
			this.interval = UnityEngine.Random.Range(1, 2);
		}
		if (Input.GetMouseButtonUp(0))
		{
			this.interval = UnityEngine.Random.Range(2, 4);
		}
	}

	public virtual void Main()
	{
	}
}
