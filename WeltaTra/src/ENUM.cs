namespace WeltaTra
{
    /// <summary>
    /// Values run from 0 in declared order, so inserting a member shifts every later number and
    /// breaks any stored or switched integer.
    /// </summary>
    public enum enmMenu
    {
        eiGroup = 0, eiAll, eiClassify, eiInteraction,
        eiFavority, eiFriend, 
        eiMail,
        eiMyself, eiGoodBye
    }

    /// <summary>
    /// 交互选项
    /// </summary>
    public enum enmMenuInteraction
    {
        /// <summary>
        /// Explicit zero start; the order here decides each option's number.
        /// </summary>
        eiAtStatus = 0, eiAtComment, eiComment2Me, eiMyComment, eiRepost
    }

    /// <summary>
    /// 导航风格
    /// </summary>
    public enum enmCat
    {
        /// <summary>
        /// 菜单
        /// </summary>
        eiMenu = 0,
        /// <summary>
        /// 交互菜单
        /// </summary>
        eiMenuInteraction,
        /// <summary>
        /// 微博列表
        /// </summary>
        eiStatusList,
        /// <summary>
        /// 微博详细
        /// </summary>
        eiStatusDetail,
        /// <summary>
        /// 编辑微博窗口
        /// </summary>
        eiEdit,
        /// <summary>
        /// 编辑微博收到响应
        /// </summary>
        eiEditAfter,
        /// <summary>
        /// 转发微博窗口
        /// </summary>
        eiForward,
        /// <summary>
        /// 转发后响应
        /// </summary>
        eiForwardAfter,
        /// <summary>
        /// 评论微博窗口
        /// </summary>
        eiComment,
        /// <summary>
        /// 评论后响应
        /// </summary>
        eiCommentAfter,
        /// <summary>
        /// 喜欢的人
        /// </summary>
        eiUserFollow,
        /// <summary>
        /// 粉丝
        /// </summary>
        eiUserFriend,
        /// <summary>
        /// 收藏微博列表
        /// </summary>
        eiFavorityList,
        /// <summary>
        /// 收藏微博详细
        /// </summary>
        eiFavorityDetail,
        /// <summary>
        /// 热门微博-今日热门
        /// </summary>
        eiHotAricle,
        /// <summary>
        /// 热门微博-最常被收藏
        /// </summary>
        eiHotFavorites,
        /// <summary>
        /// 数据链表
        /// </summary>
        eiCommentList,
        /// <summary>
        /// 评论详细
        /// </summary>
        eiCommentDetail,
        /// <summary>
        /// 用户关注之人微博
        /// </summary>
        eiUserStatusFollow,
        /// <summary>
        /// 用户粉丝微博
        /// </summary>
        eiUserStatusFriend,
        /// <summary>
        /// 微博集锦
        /// </summary>
        eiStatusCompilations,
        /// <summary>
        /// 删除一条微博
        /// </summary>
        eiDeleteStatus,
        /// <summary>
        /// 删除一条评论
        /// </summary>
        eiDeleteComment,
        /// <summary>
        /// 退出程序
        /// </summary>
        eiQuit
    }

    /// <summary>
    /// 发表微博后数据处理
    /// </summary>
    public enum enmStyleEditAfter
    {
        /// <summary>
        /// Tells the caller how a finished edit ended: delivered, cancelled, or sent back to
        /// editing.
        /// </summary>
        eiDeliver = 0, eiCancel, eiEdit
    }

    /// <summary>
    /// 发起编辑的源
    /// </summary>
    public enum enmStyleEditFrom
    {
        /// <summary>
        /// No explicit start, yet the first member is still 0 by language rule.
        /// </summary>
        eiStatus, eiFarority, eiComment
    }

    /// <summary>
    /// 发起评论的样式
    /// </summary>
    public enum enmStyleComment
    {
        eiToMe = 0, eiByMe, eiAtMe
    }
    
    /// <summary>
    /// 微博呈现方式
    /// </summary>
    public enum enmStyleStatus
    {
        /// <summary>
        /// eiUserFollow and eiUserFriend repeat names from enmCat but are separate types with
        /// different numbers, so converting between them needs a mapping, not a cast.
        /// </summary>
        eiGroup = 0, eiAll, eiAt, eiRepost, eiMine, eiUserFollow, eiUserFriend
    }
    /// <summary>
    /// 个人贩家间关系
    /// </summary>
    public enum enmStyleUser
    {
        /// <summary>
        /// Two values only; code testing for eiFriend against anything else treats every non-zero
        /// as unknown.
        /// </summary>
        eiFollow = 0, eiFriend
    }

    /// <summary>
    /// 选择热门模式
    /// </summary>
    public enum enmStyleHot { eiAricle = 0, eiFavorites }
}
