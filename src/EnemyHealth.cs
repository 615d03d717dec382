/*
 * Tracks enemy hit points from MaxHP at Start and destroys the GameObject when they run out.
 */
using UnityEngine;
using UnityEngine.UI;


        public class EnemyHealth : MonoBehaviour
        {

            public int MaxHP = 100;
            public int CurrentHP;

            void Start()
            {
                CurrentHP = MaxHP;
            }

            void Update()
            {
            }
            public void TakeDamage(int damage)
            {
                CurrentHP -= damage;
                // Overkill counts too: 100 HP hit for 120 gives -20 and is still destroyed.
                if (CurrentHP <= 0)
                {
                    Destroy(gameObject);
                }
            }


        }
