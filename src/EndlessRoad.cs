/*
 * Moves two road pieces forward in turn as the object crosses trigger colliders tagged "2" and
 * "1". The ikinciOnde flag makes the two cases alternate: "1" acts only after "2" has set it, and
 * then clears it. Each move also switches which of the two sonsuzYol objects is active.
 */
using UnityEngine;

public class EndlessRoad : MonoBehaviour {

    public Transform yol1;
    public Transform yol2;
    public bool ikinciOnde;

    public GameObject sonsuzYol1;
    public GameObject sonsuzYol2;

	// Use this for initialization
	void Start () {
        sonsuzYol1 = GameObject.Find("sonsuzYol1");
        sonsuzYol2 = GameObject.Find("sonsuzYol2");

        yol1 = GameObject.Find("yol1").GetComponent<Transform>();
        yol2 = GameObject.Find("yol2").GetComponent<Transform>();
	}
	
	void Update () {

        
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "2")
        {
            // Shifts the road 322 units along x, e.g. from x 0 to 322, while y stays the same.
            yol1.transform.position = new Vector2(yol1.transform.position.x + 322, yol1.transform.position.y);
            sonsuzYol2.gameObject.SetActive(false);
            sonsuzYol1.gameObject.SetActive(true);
            ikinciOnde = true;
        }

        if (col.gameObject.tag == "1" && ikinciOnde == true)
        {
            yol2.transform.position = new Vector2(yol2.transform.position.x + 322, yol2.transform.position.y);
            sonsuzYol2.gameObject.SetActive(true);
            sonsuzYol1.gameObject.SetActive(false);
            ikinciOnde = false;
        }
    }
}
