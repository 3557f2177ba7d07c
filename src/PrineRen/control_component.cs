using UnityEngine;

namespace PrineRen
{
    public partial class control_component : MonoBehaviour
    {
        public GameObject Rot, Comp, Comp2;
        // Start is called before the first frame update
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {
            // Wraps localEulerAngles.x from 0..360 into -180..180, so 350° becomes -10. At 45° or
            // more, Comp2 replaces Comp.
            if ((Rot.transform.localEulerAngles.x + 180) % 360 - 180 >= 45)
            {
                Comp.SetActive(false);
                Comp2.SetActive(true);
            }
            else
            {
                Comp.SetActive(true);
                Comp2.SetActive(false);
            }
        }
    }
}
