/// <summary>
/// Groups the fields of one share log record: source UI name, description, type, status and scene.
/// </summary>
public class ShareVO4BI {
    // 触发点的UI名称
    public string uiName;
            
    public string des;
    public ShareType4BI type;
            
    // BI自定义数据Key值
    public ShareStatus4BI status;

    // BI自动数据Key值 bi
    public ShareScene4BI scene;
}
