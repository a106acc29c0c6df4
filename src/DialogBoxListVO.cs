using System.Collections.Generic;

/// <summary>
/// Config of the teaching dialog (MiniGameDialog): the hints shown in index order, and the hints
/// for a wrong move and for a failed round.
/// </summary>
public class DialogBoxListVO
{
    public List<DialogBoxVO> dialogList = new List<DialogBoxVO>();
    public DialogBoxVO dialogErrorVO = new DialogBoxVO();
    public DialogBoxVO dialogFailVO = new DialogBoxVO();
}
