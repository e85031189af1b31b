namespace SOLBENO.Client.Controls
{
    /// <summary>
    /// 图片保存成功：ImageView 保存图片后交出图片的 PhotoID。
    /// </summary>
    public delegate void IamgeSavedHandler(string photoId);
}
