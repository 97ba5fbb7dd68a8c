/*
 * Moves an image in a straight line from a start point to a destination over a set number of
 * steps. Each call to Next advances the public x and y by one step, and the caller draws the image
 * at that point.
 */
using System.Drawing;

namespace ElriLix {
    public class EatPiece {
        public int x;
        public int y;
        private int x0;
        private int y0;
        private int x1;
        private int y1;
        private int steps;
        private int cur_step;
        public Image image;

        public EatPiece(Image image, int start_x, int start_y, int dest_x, int dest_y, int num_steps) {
            x0 = start_x;
            y0 = start_y;
            x1 = dest_x;
            y1 = dest_y;
            // Drawn at the start until the first step.
            x = start_x;
            y = start_y;
            steps = num_steps;
            cur_step = 1;
            this.image = image;
        }

        public bool Next() {
            // With x0=0, x1=100 and steps=4, step 1 gives 100-75=25 and step 4 lands exactly on
            // 100. After that step, Next returns false.
            x = x1 + ((steps - cur_step) * x0 - (steps - cur_step) * x1) / steps;
            y = y1 + ((steps - cur_step) * y0 - (steps - cur_step) * y1) / steps;
            cur_step++;
            if (cur_step > steps)
                return false;
            return true;
        }
    }
}
