/*
 * Writes the count shown on one inventory slot, using the id of the Slotid on its parent. An id of
 * 0 shows nothing, a positive id reads Scenesave.i[id - 1], and a negative id reads Scenesave.c at
 * a mapped index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Invquantity : MonoBehaviour
{
    public int id;
    public Text quantity;
    void Start(){
        // Startf reads id, so id is taken from the parent first.
        id = transform.parent.gameObject.GetComponent<Slotid>().id;
        Startf();
    }
    public void Startf()
    {
        if(id != 0){
            if(id > 0){
                quantity.text = "<color=#FCA124>x</color>" + GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
            }else{
                // Negative ids map to indices through a fixed table; for example, -1 gives 5 and
                // -3 gives 1. Any id below -11 keeps index 0, the same as -7.
                int crate = 0;
                if(id == -1){
                    crate = 5;
                }
                if(id == -2){
                    crate = 7;
                }
                if(id == -3){
                    crate = 1;
                }
                if(id == -4){
                    crate = 2;
                }
                if(id == -5){
                    crate = 3;
                }
                if(id == -6){
                    crate = 4;
                }
                if(id == -7){
                    crate = 0;
                }
                if(id == -8){
                    crate = 6;
                }
                if(id == -9){
                    crate = 8;
                }
                if(id == -10){
                    crate = 9;
                }
                if(id == -11){
                    crate = 10;
                }
                quantity.text = "<color=#FCA124>x</color>" + GameObject.Find("GameObject").GetComponent<Scenesave>().c[crate];
            }
        }
    }
}
