/*
 * Holds one pair of integer indices and a float weight, plus left and right references to other
 * nodes so that nodes can be chained. Every member is a plain get or set. Nothing here checks the
 * indices, and weight stays 0 until SetWeight is called.
 */
namespace ClayTools
{
    public class GraphNode
    {
        /// <summary>
        /// Links are one-sided: SetLeft or SetRight changes only this node. A caller linking two
        /// nodes both ways must set each side itself.
        /// </summary>
        private GraphNode left;
        private GraphNode right;

        private int first;
        private int second;
        private float weight;

        /// <summary>
        /// 构造器
        /// </summary>
        public GraphNode()
        {
        }

        /// <summary>
        /// 构造构造器带参数
        /// </summary>
        public GraphNode(int firstIndex, int secondIndex)
        {
            // With this constructor, weight and both links keep their defaults of 0 and null.
            first = firstIndex;
            second = secondIndex;
        }

        /// <summary>
        /// 赋值
        /// </summary>
        public void SetIndices(int firstIndex, int secondIndex)
        {
            first = firstIndex;
            // Overwrites both indices together. Weight and links are left as they were.
            second = secondIndex;
        }

        /// <summary>
        /// 获取点A的值
        /// </summary>
        public int GetFirst()
        {
            return first;
        }
    
        /// <summary>
        /// 获取点B的值
        /// </summary>
        public int GetSecond()
        {
            return second;
        }

        /// <summary>
        /// 获取源长度
        /// </summary>
        public float GetWeight()
        {
            return weight;
        }

        /// <summary>
        /// 设置源长度
        /// </summary>
        public void SetWeight(float value)
        {
            weight = value;
        }

        /// <summary>
        /// 设置前一条线段
        /// </summary>
        public void SetLeft(GraphNode node)
        {
            left = node;
        }

        /// <summary>
        /// 设置后一条线段
        /// </summary>
        public void SetRight(GraphNode node)
        {
            right = node;
        }

        /// <summary>
        /// 获取前一条线段
        /// </summary>
        public GraphNode GetLeft()
        {
            return left;
        }
        /// <summary>
        /// 获取后一条线段
        /// </summary>
        public GraphNode GetRight()
        {
            return right;
        }
    }
}
