using UnityEngine;

public class Scale_Test2 : MonoBehaviour
{
    public float ChangeValue;
    public float MinValue;
    public float MaxValue;

    public float StartScale;

    public float Changer = 30;

    // Start is called before the first frame update
    void Start()
    {
        StartScale = Random.Range(MinValue, MaxValue); //·£´ý°¡º¯

        gameObject.transform.localScale = new Vector3(StartScale, StartScale, 0); //·£´ý°ªÀÇ Å©±â¸¸Å­ Ä³¸¯ÅÍÀÇ Å©±â¸¦ È¿°úÀÌÆåÆ®·Î ÃÖÃÊ ÇÏ³ª¸¸ ÁöÁ¤
    }

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            gameObject.transform.localScale = new Vector3(StartScale, StartScale, 0); //ÀÌÈÄ ÃÖ½ÅÈ­ÇüÀÎ StartScale°ªÀÌ ³»°¡ Áö±Ý °¡Áø Å©±â°¡ µÊ

            StartScale -= ChangeValue; //ÀÌÈÄ ½ºÄÉÀÏÀÌ ³»·Á°¡´Â ¼Óµµ¸¦ ¿øÇÏ´Â ´ë·Î ºÎµå·´°Ô Á¶ÀýÇÏ¸é Â¥Àâ! ¹°·Ð StartSpeed¸¦ -4°ú °°ÀÌ Áö±Ý Ã³·³ »õ·Î ÁöÁ¤ÇÏ°í -½ÃÅ°¸é ÇÑ¹ø¿¡ ²²Àâ ³»·Á°¡´Â ¼Óµµ¸¦ Á¶ÀýÇÏ´Â °ÍÀÌ ¹°·Ð °¡´É

            if(StartScale <= Changer)
            {
                StartScale = Changer;
            }

        }
    }
}
