using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Shows the owned count for a slot: positive id is item i[id - 1], negative id a crate, 0 shows
/// nothing.
/// </summary>
public class Invquantity : MonoBehaviour
{
    public int id;
    public Text quantity;
    void Start(){
        // id comes from the parent's Slotid, so this must sit under an object that has one.
        id = transform.parent.gameObject.GetComponent<Slotid>().id;
        Startf();
    }
    public void Startf()
    {
        if(id != 0){
            if(id > 0){
                quantity.text = "<color=#FCA124>x</color>" + GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
            }else{
                // Maps crate slot ids -1..-11 to indexes in c; any other negative id reads c[0].
                int id2 = 0;
                if(id == -1){
                    id2 = 5;
                }
                if(id == -2){
                    id2 = 7;
                }
                if(id == -3){
                    id2 = 1;
                }
                if(id == -4){
                    id2 = 2;
                }
                if(id == -5){
                    id2 = 3;
                }
                if(id == -6){
                    id2 = 4;
                }
                if(id == -7){
                    id2 = 0;
                }
                if(id == -8){
                    id2 = 6;
                }
                if(id == -9){
                    id2 = 8;
                }
                if(id == -10){
                    id2 = 9;
                }
                if(id == -11){
                    id2 = 10;
                }
                quantity.text = "<color=#FCA124>x</color>" + GameObject.Find("GameObject").GetComponent<Scenesave>().c[id2];
            }
        }
    }
}
