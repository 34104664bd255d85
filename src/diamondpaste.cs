/*
 * Ices its object Time2 seconds after it enters a "spheremed" trigger, then thaws it seven seconds
 * later, restoring drag 5.15 and the brown material.
 */
using UnityEngine;

public class diamondpaste : MonoBehaviour
{


    public float Time2;
    public Material ice;
    public Material brown;
    private Rigidbody Rigid;
    public bool iceme;
    public bool frostme;
    private void Start() {
      Rigid = GetComponent<Rigidbody>();
    }
    private void OnTriggerEnter(Collider other)
    {
      if (other.gameObject.tag == "spheremed"){
      // Each entry schedules its own freeze, so repeated entries can ice it again.
      Invoke("CreateMyInstance", Time2);

      }
    }
    void CreateMyInstance(){
      iceme=true;
      gameObject.GetComponent<MeshRenderer>().material = ice;
    }

    private void Update(){
      if (iceme){
        // Drag rises each frame, not each second: at 60 fps it adds about 84 over the seven-second
        // freeze.
        gameObject.GetComponent<Rigidbody>().drag = gameObject.GetComponent<Rigidbody>().drag + 0.2f;
        Rigid.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionZ;

      }

      // Once iced, one thaw is scheduled 7 s later; frostme holds it to one a freeze.
      if (iceme == true && frostme == false){
        Invoke("delaymist", 7f);
        frostme = true;
      }
    }
    void delaymist (){
      gameObject.GetComponent<Rigidbody>().drag = 5.15f;
      gameObject.GetComponent<MeshRenderer>().material = brown;
      iceme = false;
      frostme = false;
    }
}
