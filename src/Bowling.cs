using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Bowling : MonoBehaviour
{

    [SerializeField]private float forceMag;
    [SerializeField] private bool contr;
    [SerializeField] private bool rotContr;

    public int score = 0;
    public Text scoreCheck;

    public float min = -0.3f;
    public float max = 3f;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (contr)
        {
            if (rotContr)
            {
                // PingPong sweeps x between min and max; with -0.3 and 3, x runs from -0.3 to 3
                // and back every 3.3 seconds.
                transform.position = new Vector3(Mathf.PingPong(Time.time * 2, max - min) + min, transform.position.y, transform.position.z);
            }
            
            if (Input.GetKey(KeyCode.UpArrow)) 
            {
                // Holding Up stops the sweep for good, leaving the ball at its current x.
                rotContr = false;
            }

            if (Input.GetKeyDown(KeyCode.Space))
            {
                GetComponent<Rigidbody>().AddForce(Vector3.forward * forceMag);
                // Clearing contr blocks further aiming and launches until the scene reloads.
                contr = false;
            }
        }
    }

    void OnCollisionEnter(Collision collision) 
    { 
        // Each collision entry with a "Pins" object counts once, so one pin can score repeatedly.
        if(collision.gameObject.tag == "Pins") 
        { 
            score++;
            scoreCheck.text = "Score : " + score.ToString();
        }
    }

    public void Reset() 
    {
        // Reloading the scene restores every serialized field, including score and contr.
        SceneManager.LoadScene("SampleScene");
    }
}
