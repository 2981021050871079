// The files that name ResourceManager without importing Common mean Common.ResourceManager, the
// only class of that name.
global using ResourceManager = Common.ResourceManager;
