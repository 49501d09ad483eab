using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Spawns one vehicle at this emitter's x and z a tenth of a second after start, keeping the
/// prefab's own y.
/// </summary>
[Serializable]
public class CarEmitter : UnityEngine.MonoBehaviour
{
	public GameObject[] vehicles;

	// Use this for initialization
	public virtual System.Collections.IEnumerator Start()
	{
		yield return new WaitForSeconds((float)0.1);
		// Random.Range with int bounds leaves out the upper bound, so indices run 0 to 5 and
		// vehicles needs at least six entries.
		GameObject clone = (GameObject)Instantiate(vehicles[UnityEngine.Random.Range(0, 6)]);
		float _position_x_c00;
		float _traverse_i_c00;
		float _position_x_c01;
		_traverse_i_c00 = transform.position.x;
		_position_x_c01 = _traverse_i_c00;
		Vector3 _position_c02;
		Vector3 _traverse_i_c01;
		Vector3 _position_c03;
		_traverse_i_c01 = clone.transform.position;
		_position_c02 = _traverse_i_c01;
		_position_c02.x = _position_x_c00 = _position_x_c01;
		_position_c03 = _position_c02;
		clone.transform.position = _position_c03;
		float _position_z_c00;
		float _traverse_i_c02;
		float _position_z_c01;
		_traverse_i_c02 = transform.position.z;
		_position_z_c01 = _traverse_i_c02;
		Vector3 _position_c04;
		Vector3 _traverse_i_c03;
		Vector3 _position_c05;
		_traverse_i_c03 = clone.transform.position;
		_position_c04 = _traverse_i_c03;
		_position_c04.z = _position_z_c00 = _position_z_c01;
		_position_c05 = _position_c04;
		clone.transform.position = _position_c05;
	}

	public virtual void Main()
	{
	}
}
