using System.Collections;
using UnityEngine;

public class MemoryPool : MonoBehaviour
{
    private class Item
    {
        public bool active;
        public GameObject gameObject;
    }
    
    //생성된 오브젝트 저장용 테이블 배열
    private Item[] table;

    //검색된 오브젝트를 차례로 하나씩 반환
    public IEnumerator GetEnumerator()
    {
        //만약 생성된 오브젝트가 없다면 탐색 중지
        if (table == null)
        {
            yield break;
        }

        //생성된 오브젝트 수만큼 반복
        int count = table.Length;
        for (int i = 0; i < count; i++)
        {
            //오브젝트가 활성화된 상태라면 GameObject 반환
            if (table[i].active == true)
            {
                yield return table[i].gameObject;
            }
        }
    }

    //최초에 한번만 오브젝트를 생성
    public void Create(Object original, int count)
    {
        //혹시 생성된 오브젝트가 존재하면 삭제 후 기존 오브젝트 테이블을 삭제하고 새로 생성
        Dispose();

        table = new Item[count];

        // 오브젝트 테이블의 앞에서부터 차례대로 처리
        for (int i = 0; i < count; i++)
        {
            Item item = new Item();
            item.active = false;
            item.gameObject = Instantiate(original) as GameObject;
            item.gameObject.SetActive(false);

            table[i] = item;
        }
    }

    //비활성화된 오브젝트를 검색하고 활성화
    public GameObject NewItem()
    {
        if (table == null)
        {
            return null;
        }

        int count = table.Length;

        for (int i = 0; i != count; i++)
        {
            Item item = table[i];

            if (item.active == false)
            {
                item.active = true;
                item.gameObject.SetActive(true);

                return item.gameObject;
            }
        }
        //모든 오브젝트가 사용 중이면 null 반환

        return null;
    }

    //특정 오브젝트 제거 코드(오브젝트를 비활성화해서 재사용)
    public void RemoveItem(GameObject gameObject)
    {
        if (table == null || gameObject == null)
        {
            return;
        }

        //특정 오브젝트를 검색하고 찾으면 비활성화
        int count = table.Length;
        for (int i = 0; i < count; i++)
        {
            Item item = table[i];
            if (item.gameObject == gameObject)
            {
                item.active = false;
                item.gameObject.SetActive(false);

                return;
            }
        }
    }    

    public void ClearItem()
    {
        if (table == null)
        {
            return;
        }

        //모든 오브젝트 검색하고 비활성화
        int count = table.Length;

        for (int i = 0; i < count; i++)
        {
            Item item = table[i];

            //비어 있는 항목은 건너뜀
            if (item != null && item.active == true)
            {
                item.active = false;
                item.gameObject.SetActive(false);
            }
        }
    }

    // 생성된 모든 오브젝트를 파괴하고 테이블을 삭제
    public void Dispose()
    {
        if (table == null)
        {
            return;
        }

        int count = table.Length;

        for (int i = 0; i < count; i++)
        {
            Destroy(table[i].gameObject);
        }

        table = null;
    }
}
