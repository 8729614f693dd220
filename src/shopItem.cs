using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Start and Update do nothing, so this component keeps no state.
/// </summary>
public class shopItem : MonoBehaviour
{
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
       
    }
}
