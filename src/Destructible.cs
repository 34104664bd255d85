/*
 * Empty component whose Start and Update callbacks do nothing when run.
 */
using UnityEngine;

public class Destructible : MonoBehaviour {
  void Start() {

  }

  void Update() {

  }
}
