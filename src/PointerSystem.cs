/*
 * Records whether a UI element is held down between pointer down and up, and holds a `guc` value
 * that `Motor` reads and changes.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class PointerSystem :MonoBehaviour, IPointerDownHandler,IPointerUpHandler {
public float guc;
public bool basiliTutma;
public void OnPointerDown(PointerEventData eventData)
{
basiliTutma=true;
}
public void OnPointerUp(PointerEventData eventData)
{
basiliTutma=false;
}
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
