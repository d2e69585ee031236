public delegate void ResultCallback(PageResult result);
