/*
 * Shows one character card in a collection list and opens that character's detail, album or
 * romance window when a button is clicked. The caller hands in the shared sprite cache through
 * InitWith, then calls RefreshWithCharacterData, and may then call SetRemindState. The refresh
 * stores the book id and character data that every click handler and ClickButtonInfo read later.
 * The card's index sets which side the portrait and buttons sit on and which background and button
 * sprites it uses.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterItemForGather : MonoBehaviour
    , IUIClickInfo
{
    public static string AssetName = "CharacterItemForGather";

    public Material m_matGray;

    //立绘
    public Image m_imgHead;

    public Image m_imgBg;

    public Text m_txtName;

    public Image m_imgLangMan;

    public GameObject m_lockRomantic;

    public Image m_imgTuJian;

    //按钮
    public Button m_btnTuJian;

    public Button m_btnPhoto;

    public Button m_btnLangMan;

    public Transform m_leftHeadRoot;
    public Transform m_leftTuJianRoot;
    public Transform m_leftPhotoRoot;
    public Transform m_leftLangManRoot;
    public Transform m_leftNameRoot;

    public Transform m_rightHeadRoot;
    public Transform m_rightTuJianRoot;
    public Transform m_rightPhotoRoot;
    public Transform m_rightLangManRoot;
    public Transform m_rightNameRoot;

    public Sprite[] m_spBg;
    public Sprite[] m_spTuJian;
    /// <summary>
    /// Image cache shared by the list; it is only set through InitWith and must be set before a
    /// refresh with a non-null character.
    /// </summary>
    BookObjectMgr characterSpriteCatche;

    PB.CharacterInfo curCharacter;//当前角色数据

    int curBookId;
    // Use this for initialization
    void Start()
    {
        m_btnLangMan.onClick.AddListener(OnBtnRomantic);
        m_btnPhoto.onClick.AddListener(OnBtnPhoto);
        m_btnTuJian.onClick.AddListener(OnBtnTuJian);
    }

    public void InitWith(BookObjectMgr spriteCatche)
    {
        characterSpriteCatche = spriteCatche;
        
    }

    public void RefreshWithCharacterData(int bookId, PB.CharacterInfo character, 
        string resSeriesName, int index)
    {
        curBookId = bookId;
        curCharacter = character;
        // A null character keeps the new ids but returns before any visual changes, so the card
        // keeps whatever it last showed.
        if(curCharacter == null)
        {
            return;
        }
        
        // Even indices use the left anchor roots and odd ones use the right, so neighbouring cards
        // alternate sides. For example, index 7 goes to the right.
        if (index % 2 == 0)
        {
            SetParent(m_imgHead.transform, m_leftHeadRoot);
            SetParent(m_btnTuJian.transform,m_leftTuJianRoot);
            SetParent(m_btnPhoto.transform, m_leftPhotoRoot);
            SetParent(m_btnLangMan.transform, m_leftLangManRoot);
            SetParent(m_txtName.transform, m_leftNameRoot);
        }
        else
        {
            SetParent(m_imgHead.transform, m_rightHeadRoot);
            SetParent(m_btnTuJian.transform, m_rightTuJianRoot);
            SetParent(m_btnPhoto.transform, m_rightPhotoRoot);
            SetParent(m_btnLangMan.transform, m_rightLangManRoot);
            SetParent(m_txtName.transform, m_rightNameRoot);
        }

        //立绘
        m_imgHead.gameObject.SetActive(true);
        characterSpriteCatche.SetImageValue(m_imgHead, resSeriesName, curCharacter.TransparentIcon);
        // Sizes the portrait to its sprite after the cache assigns it.
        m_imgHead.SetNativeSize();

        // Picks the background and button sprites by index modulo 5, so both sprite arrays need at
        // least five entries. For example, index 7 gives 2.
        int indexFour = index % 5;
        m_txtName.text = curCharacter.Name;

        //背景
        m_imgBg.gameObject.SetActive(true);
        m_imgBg.sprite = m_spBg[indexFour];


        //按钮
        //图鉴
        m_btnTuJian.gameObject.SetActive(true);
        m_imgTuJian.sprite = m_spTuJian[indexFour];



        //浪漫
        m_imgLangMan.gameObject.SetActive(curCharacter.RomanticState != PB.RomanticState.Nill);
        if (curCharacter.RomanticState != PB.RomanticState.Nill)
            characterSpriteCatche.SetImageValue(m_imgLangMan, resSeriesName, curCharacter.RomanticIcon);
        m_imgLangMan.material = null;
        if (curCharacter.RomanticState == PB.RomanticState.Close)
        {
            m_imgLangMan.material = m_matGray;
        }
        // The Close state shows the icon grayed and the lock marker on top.
        m_lockRomantic.SetActive(curCharacter.RomanticState == PB.RomanticState.Close);
    }

    /// <summary>
    /// Sets the "new" marker on each button from the current character's remind flags. The detail
    /// button shows it if any of the photo, voice or story flags is set. Call it only after a
    /// refresh with a non-null character.
    /// </summary>
    public void SetRemindState()
    {
        RemindEventListener.Get(m_btnTuJian.gameObject).SetStatus(RemindType.New, curCharacter.Remind.Photo || curCharacter.Remind.Voice || curCharacter.Remind.Story, new Vector3(81, 25));
        RemindEventListener.Get(m_btnPhoto.gameObject).SetStatus(RemindType.New, curCharacter.Remind.Photo, new Vector3(68, 20));
        RemindEventListener.Get(m_btnLangMan.gameObject).SetStatus(RemindType.New, curCharacter.Remind.Romantic, new Vector3(50, 45));
    }

    /// <summary>
    /// Moves a UI element under another anchor root and resets its local scale, rotation and
    /// position, so it sits at that root's origin.
    /// </summary>
    void SetParent(Transform child,Transform root)
    {
        child.SetParent(root);
        child.localScale = Vector3.one;
        child.localEulerAngles = Vector3.zero;
        child.localPosition = Vector3.zero;
    }

    void OnBtnTuJian()
    {
        UIGatherCharacter.OpenWith(curBookId, curCharacter.CharacterId, 0, AssetName);
    }

    void OnBtnPhoto()
    {
        // UIPreviewCG.OpenWith reads the first CG, so an empty or null list shows a prompt with
        // the character's name instead.
        if (curCharacter.CgList != null && curCharacter.CgList.Count > 0)
        {
            UIPreviewCG.OpenWith(curBookId, curCharacter.CharacterId, curCharacter.CgList, AssetName);
        }
        else
        {
            UIPromptMessage.AddMessage(curCharacter.Name + "暂时没有相册", AssetName);
        }
    }

    void OnBtnRomantic()
    {
        UIRomantic.OpenWith(curBookId,curCharacter.CharacterId,AssetName);
    }

    /// <summary>
    /// Gives the click-info text for this card, built from the current character's id.
    /// </summary>
    public string ClickButtonInfo()
    {
        return string.Format("characterId:{0}", curCharacter.CharacterId);
    }
}
