using UnityEngine;

public class Gravitation : MonoBehaviour
{
    public GameObject sun;
    private Rigidbody rb;
    private Rigidbody sunRb;

    public float gravitationalConstant = 100f;

    void Start()
    {
        rb = GetComponent<Rigidbody>();
        sunRb = sun.GetComponent<Rigidbody>();

        var distance = Vector3.Distance(transform.position, sun.transform.position);
        // Circular orbit speed is sqrt(G*M/r), e.g. G=100, sun mass 10, distance 10 gives 10.
        var speed = Mathf.Sqrt(gravitationalConstant * sunRb.mass / distance);
        // The orbit is only circular when the sun lies at right angles to world forward from this
        // body.
        rb.velocity = Vector3.forward * speed; 
    }

    void FixedUpdate()
    {
        ApplyGravity();
    }

    void ApplyGravity()
    {
        //find vector that points from this planet to the sun
        Vector3 pointSun = sun.transform.position - transform.position;

        //find the distance to the sun
        float distance = pointSun.magnitude;

        //calculate the magnitude of the force the sun exerts on us
        float force = gravitationalConstant * (rb.mass * sunRb.mass) / Mathf.Pow(distance, 2); 

        //calculate the force and then apply it
        Vector3 gravity = pointSun.normalized * force; 
        // Applied every physics step; distance must never reach zero.
        rb.AddForce(gravity);
    }
}
