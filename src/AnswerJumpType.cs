  public enum AnswerJumpType
    {
        NONE = 0,
        /// <summary>
        /// Values 1 to 3 match type codes 1 to 3 in the data. Old data uses 0, which maps to NONE.
        /// </summary>
        RightJump = 1,// 正确跳转 便于兼容老数据 跳转类型Type取值为0  1 选中  2 相近选中  3 选错
        ApproximateJump = 2, 
        WrongJump = 3,
    }
