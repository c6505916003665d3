/*
 * Clicking this object's collider loads the scene named Greenland2.
 */
using UnityEngine;

public class click2 : MonoBehaviour {

    void OnMouseDown() {
        Application.LoadLevel("Greenland2");
    }
}
