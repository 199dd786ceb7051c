using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// A picture the child drags with the pointer. Let go, it stays where Birak puts it, or goes back
/// to where the drag began. Once it has stayed, it is no longer dragged.
/// </summary>
public abstract class Surukle : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    /// <summary>How near its target the picture must be let go to stay there.</summary>
    public const float yakinlik = 100;

    private Vector3 baslangic;
    private bool yerlesti;

    public void OnBeginDrag(PointerEventData eventData)
    {
        baslangic = transform.position;
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (!yerlesti)
        {
            transform.position = eventData.position;
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (!yerlesti)
        {
            yerlesti = Birak();
            if (!yerlesti)
            {
                transform.position = baslangic;
            }
        }
    }

    /// <summary>Called when the child lets go; says whether the picture stays.</summary>
    protected abstract bool Birak();

    /// <summary>
    /// Of the targets, the one that shows this picture's own sprite and that it was let go near: the
    /// picture moves onto it and its index is returned. -1 when there is none.
    /// </summary>
    protected int Yerles(Transform[] hedefler, Sprite[] resimler)
    {
        for (int i = 0; i < hedefler.Length; i++)
        {
            if (resimler[i] == GetComponent<Image>().sprite && Vector3.Distance(transform.position, hedefler[i].position) < yakinlik)
            {
                transform.position = hedefler[i].position;
                return i;
            }
        }
        return -1;
    }
}
