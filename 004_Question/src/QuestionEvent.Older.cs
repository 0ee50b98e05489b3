namespace Question
{
    //导入试题之前
    public delegate void BeforInportQuestionEventHandle(object sender, BeforeInportQuestionEvent e);

    //寻找相似试题
    public delegate void FindDNAQuestionEventHandle(object sender, FindDNAQuestionEvent e);

    //导入试题结束
    public delegate void InportQuestionOverEventHandle(object sender, InportQuestionOverEvent e);

    //正在导入试题
    public delegate void InportingQuestionEventHandle(object sender, InportingQuestionEvent e);
}
