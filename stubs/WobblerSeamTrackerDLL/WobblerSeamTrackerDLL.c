/*
 * Stand-in for WobblerSeamTrackerDLL.dll, the native camera and seam-tracking library that
 * src/WobblerSeamTracker/SeamTrackerDLL.cs binds (every function, same signatures, cdecl, bool
 * returned as int). Built to libWobblerSeamTrackerDLL.so, which mono loads for that DllImport.
 *
 * The camera is a 592x592 8-bit binary PGM (P5) file named by SEAMTRACKER_FRAME, read again at
 * each grab. The seam fit and the tracking link to the wobbler (TCP port 27183) are done here for
 * real; the camera's exposure, offset and network settings are only kept.
 */
#include <errno.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <arpa/inet.h>
#include <netinet/in.h>
#include <sys/socket.h>

#define NR 592
#define NC 592
#define TRACK_PORT 27183

#define SEAM_NOT_FOUND 1
#define SLOPE_OUT_OF_BOUNDS 2
#define LSE_ABOVE_LIMIT 4
#define CAMERA_TIMEOUT 8

static unsigned char frame[NR * NC];

/* algorithm window, y counted from the bottom (y = NR is image row 0) */
static int win_x1 = 0, win_y1 = 1, win_x2 = NC - 1, win_y2 = NR;
static int step = 8, max_line_width = 34, edge = 1, focal_length = 0;
static float lse_max = 233, slope_min = -0.5f, slope_max = 0.5f, um_px = 57.8f, offset_zero = 0;
static int exposure_time, camera_offset, acquiring;
static char camera_network[3][64];

static float slope, offset, center_offset, lse, seam_width;
static unsigned char error_code;
static int track_socket = -1;

/* Reads the frame file into the frame buffer; 0 when it is missing or not a 592x592 8-bit PGM. */
static int grab(void)
{
    const char *path = getenv("SEAMTRACKER_FRAME");
    FILE *f = path ? fopen(path, "rb") : NULL;
    int width, height, maxval, ok = 0;

    if (f == NULL)
        return 0;
    if (fscanf(f, "P5 %d %d %d", &width, &height, &maxval) == 3 && width == NC && height == NR
        && maxval < 256 && fgetc(f) != EOF)
        ok = fread(frame, 1, sizeof frame, f) == sizeof frame;
    fclose(f);
    return ok;
}

/* The dark run that holds the darkest pixel of image row r between columns lo and hi: the pixels
   darker than halfway between that row's darkest and brightest. 0 when the row is even. */
static int dark_run(int r, int lo, int hi, int *left, int *right)
{
    const unsigned char *row = frame + r * NC;
    int i, darkest = lo, brightest = lo, threshold;

    for (i = lo; i <= hi; i++) {
        if (row[i] < row[darkest]) darkest = i;
        if (row[i] > row[brightest]) brightest = i;
    }
    threshold = (row[darkest] + row[brightest]) / 2;
    if (row[darkest] >= threshold)
        return 0;
    for (*left = darkest; *left > lo && row[*left - 1] < threshold; (*left)--) ;
    for (*right = darkest; *right < hi && row[*right + 1] < threshold; (*right)++) ;
    return 1;
}

static void sendOffset(void)
{
    char msg[64];
    int n = snprintf(msg, sizeof msg, "eth.seam.offset = %.3f\r",
                     (center_offset - offset_zero) * um_px / 1000.0f);
    send(track_socket, msg, n, MSG_NOSIGNAL);
}

/* Least squares column = slope * y + offset over one point every step rows of the window. */
static void fit(void)
{
    static double ys[NR + 1], cols[NR + 1];
    double sy = 0, sc = 0, syy = 0, syc = 0, widths = 0, residuals = 0;
    int lo = win_x1 < 0 ? 0 : win_x1, hi = win_x2 > NC - 1 ? NC - 1 : win_x2;
    int y, i, n = 0, left, right;

    slope = offset = center_offset = lse = seam_width = 0;
    error_code = 0;
    for (y = win_y1; y <= win_y2 && lo <= hi; y += step > 0 ? step : 1) {
        if (NR - y < 0 || NR - y >= NR || !dark_run(NR - y, lo, hi, &left, &right)
            || right - left + 1 > max_line_width)
            continue;
        ys[n] = y;
        cols[n] = edge == 0 ? left : edge == 2 ? right : (left + right) / 2.0;
        widths += right - left + 1;
        n++;
    }
    if (n < 2) {
        error_code = SEAM_NOT_FOUND;
        return;
    }
    for (i = 0; i < n; i++) {
        sy += ys[i]; sc += cols[i]; syy += ys[i] * ys[i]; syc += ys[i] * cols[i];
    }
    slope = (float)((n * syc - sy * sc) / (n * syy - sy * sy));
    offset = (float)((sc - slope * sy) / n);
    center_offset = slope * (win_y1 + win_y2) / 2.0f + offset;
    for (i = 0; i < n; i++)
        residuals += pow(cols[i] - (slope * ys[i] + offset), 2);
    lse = (float)sqrt(residuals / n);
    seam_width = (float)(widths / n);

    if (slope < slope_min || slope > slope_max) error_code |= SLOPE_OUT_OF_BOUNDS;
    if (lse > lse_max) error_code |= LSE_ABOVE_LIMIT;
    if (error_code == 0 && track_socket >= 0)
        sendOffset();
}

int disconnectTrackClient(void)
{
    if (track_socket >= 0)
        close(track_socket);
    track_socket = -1;
    return 0;
}

int connectTrackClient(const char *addr)
{
    struct sockaddr_in sa;

    disconnectTrackClient();
    memset(&sa, 0, sizeof sa);
    sa.sin_family = AF_INET;
    sa.sin_port = htons(TRACK_PORT);
    if (addr == NULL || inet_pton(AF_INET, addr, &sa.sin_addr) != 1)
        return -1;
    track_socket = socket(AF_INET, SOCK_STREAM, 0);
    if (track_socket < 0 || connect(track_socket, (struct sockaddr *)&sa, sizeof sa) != 0) {
        disconnectTrackClient();
        return -1;
    }
    return 0;
}

int isTrackClientConnected(void)
{
    char c;
    ssize_t n;

    if (track_socket < 0)
        return 0;
    n = recv(track_socket, &c, 1, MSG_PEEK | MSG_DONTWAIT);
    return n > 0 || (n < 0 && (errno == EAGAIN || errno == EWOULDBLOCK));
}

int runAcquisition(void) { acquiring = 1; return 0; }
int stopAcquisition(void) { acquiring = 0; return 0; }
int setOffsetZero(float value) { offset_zero = value; return 0; }
int setFocalLength(int value) { focal_length = value; return 0; }
int setExposureTime(int value) { exposure_time = value; return 0; }
int setCameraOffset(int value) { camera_offset = value; return 0; }

/* Each call grabs a frame and fits it. */
float returnOffset(void)
{
    if (grab()) {
        fit();
    } else {
        slope = offset = center_offset = lse = seam_width = 0;
        error_code = CAMERA_TIMEOUT;
    }
    return offset;
}

float returnCenterOffset(void) { return center_offset; }
float returnSlope(void) { return slope; }
unsigned char returnErrorCode(void) { return error_code; }
float returnLSE(void) { return lse; }
float returnSeamWidth(void) { return seam_width; }
void *returnImagePointer(void) { return frame; }

/* The widest dark run of a frame showing a dark circle is its diameter in pixels. */
float CameraCalibration(float circle_mm)
{
    int r, left, right, widest = 0;

    if (!grab())
        return um_px;
    for (r = 0; r < NR; r++)
        if (dark_run(r, 0, NC - 1, &left, &right) && right - left + 1 > widest)
            widest = right - left + 1;
    return widest > 0 ? circle_mm * 1000.0f / widest : um_px;
}

int setAlgorithmWindow(int x1, int y1, int x2, int y2, int _step, float _lse_max, int _max_line_width,
                       float minSlope, float maxSlope, int _edge, int focalLength, float umPx)
{
    win_x1 = x1; win_y1 = y1; win_x2 = x2; win_y2 = y2;
    step = _step; lse_max = _lse_max; max_line_width = _max_line_width;
    slope_min = minSlope; slope_max = maxSlope; edge = _edge;
    focal_length = focalLength; um_px = umPx;
    return 0;
}

int CameraNetworkConfig(const char *address, const char *mask, const char *gateway)
{
    const char *values[3] = { address, mask, gateway };
    int i;

    for (i = 0; i < 3; i++)
        snprintf(camera_network[i], sizeof camera_network[i], "%s", values[i] ? values[i] : "");
    return 0;
}
