using UnityEngine;

public class Bowl : MonoBehaviour
{
    [SerializeField]private float forceMag;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Only Space has an effect here; each press adds the same forward force, so the ball can
        // be pushed again while moving.
        if (Input.GetKeyDown(KeyCode.Space))
        {
            GetComponent<Rigidbody>().AddForce(Vector3.forward * forceMag);
        }
        if (Input.GetKey(KeyCode.RightArrow)) 
        {

        }
    }
}
