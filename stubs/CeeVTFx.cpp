// Stand-in for the native CeeVTFx library, which can't be had: element blocks, files, databases,
// cases and the component, exported under the names the managed wrappers call.
#include "CeeCore.h"
