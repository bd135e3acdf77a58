/*
 * Orbits this camera around target each frame: the yaw angle advances 30 degrees per second, the
 * position eases toward a point distance units from the target along that angle, and the camera
 * then faces the target.
 */
using UnityEngine;

[System.Serializable]
public class CarCamAround : MonoBehaviour {
public Transform target;
private float distance = 5;
private float heightDamping = 2;
private float rotationDamping = 3;
private Vector3 lastPos = Vector3.zero;
private Vector3 currentVelocity = Vector3.zero;
private float wantedRotationAngle;
public float rot;
public virtual void  LateUpdate (){
	if(!target) return;
	var velocity = (target.position-lastPos) / Time.deltaTime;
	velocity.y = 0;
	lastPos = target.position;
	rot += Time.deltaTime;
	// After two seconds rot is 2, giving -105 degrees.
	wantedRotationAngle = -45 - rot * 30;
	var currentRotationAngle = transform.eulerAngles.y;
	var currentHeight = transform.position.y;
	currentRotationAngle = wantedRotationAngle;
	var currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
	var pos= target.position;
	pos -= currentRotation * Vector3.forward * distance;
	// Keeps the camera's own height, so only the horizontal position orbits.
	pos.y = currentHeight;
	transform.position = Vector3.Lerp(transform.position, pos, Time.deltaTime*10);
	transform.LookAt(target.position);
}
public virtual void  Main (){}
}
