namespace MiniGame
{
    /// <summary>
    /// Config of one mini-game UI component (an entry of MiniGameVOBase.componentDict). Each kind of
    /// component reads only its own part.
    /// </summary>
    public class ComponentVO
    {
        /// <summary>
        /// Name of the component's prefab in the System bundles; empty means the component class
        /// name.
        /// </summary>
        public string prefab = string.Empty;

        public DialogBoxListVO dialogBoxListVO = new DialogBoxListVO();
        public MiniGameTipsVO gameTipsVO = new MiniGameTipsVO();
        public StartAnimVO startAnimVO = new StartAnimVO();
        public StatusBarVO statusBarVO = new StatusBarVO();
        public StopAnimVO stopAnimVO = new StopAnimVO();
        public CountDownVO countDownVO = new CountDownVO();
    }
}
